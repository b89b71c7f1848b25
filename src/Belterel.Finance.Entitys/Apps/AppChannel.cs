/*
 * Describes an app-to-channel link with a code number, required 32-character App and Channel
 * identifiers, a status, and a list of EntityProperty settings stored as one JSON column.
 * Properties and PropertyList are two views of the same data: reading Properties serializes
 * PropertyList and writing it rebuilds PropertyList, so only PropertyList holds state.
 * AppChannelExtensions.ToPropertys turns an instance into a fixed list of field descriptors,
 * reading Properties and so serializing the current settings at call time.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Attributes.Conditions;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;
using Newtonsoft.Json;
using Belterel.Extensions.JsonExtensions;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 应用渠道
/// </summary>
[IgnoreDynamicTable, Index("App")]
public partial class AppChannel : BaseEntity, IEntityToProperties
{
    /// <summary>
    /// 编号
    /// </summary>
    [Name("CodeNumber"), Comment("编号"), Display("编号"), NotKey]
    public string? CodeNumber { get; set; }

    /// <summary>
    /// 应用ID
    /// </summary>
    [Name("App"), Comment("应用ID"), Display("应用ID"), Required, Length(32), DataType(BelterelDataType.String)]
    public string? App { get; set; }

    /// <summary>
    /// 渠道ID
    /// </summary>
    [Name("Channel"), Comment("渠道ID"), Display("渠道ID"), Required, Length(32), DataType(BelterelDataType.String)]
    public string? Channel { get; set; }

    /// <summary>
    /// 配置序列化
    /// </summary>
    [Name("Properties")]
    public string? Properties
    {
        // Computed on every read; when PropertyList is null Newtonsoft writes the text "null", and
        // any serialization exception yields null instead of propagating.
        get
        {
            try
            {
                return JsonConvert.SerializeObject(PropertyList);
            }
            catch
            {
                return null;
            }
        }
        set
        {
            try
            {
                // Null or empty input becomes an empty string, which Newtonsoft deserializes to
                // null, so the coalesce leaves an empty list; the text "null" behaves the same, so
                // a null PropertyList written out and read back through Properties returns as an
                // empty list.
                PropertyList = JsonConvert.DeserializeObject<IEnumerable<EntityProperty>>(value ?? string.Empty) ?? new List<EntityProperty>();
            }
            catch
            {
                // Malformed JSON also resets to an empty list, discarding whatever list was held
                // before.
                PropertyList = new List<EntityProperty>();
            }
        }
    }

    /// <summary>
    /// 配置状态
    /// </summary>
    [Name("Status"), Comment("配置状态"), Display("配置状态"), NotKey, JsCheckd(true)]
    public ChannelType? Status { get; set; }

    /// <summary>
    /// 属性列表
    /// </summary>
    [IgnoreJson, NotColumn]
    public IEnumerable<EntityProperty>? PropertyList { get; set; }
}

public static class AppChannelExtensions
{
    #region ToPropertys方法
    /// <summary>
    /// Returns descriptors for the five columns in declaration order, leaving out any whose name
    /// matches an entry of ignoredNames exactly, case included.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this AppChannel entity, params string[] ignoredNames)
    {
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "CodeNumber", Comment = "编号", Display = "编号", Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.CodeNumber },
            new EntityProperty { Name = "App", Comment = "应用ID", Display = "应用ID", Discription = null, Required = true, Length = 32, Type = BelterelDataType.String, Value = entity.App },
            new EntityProperty { Name = "Channel", Comment = "渠道ID", Display = "渠道ID", Discription = null, Required = true, Length = 32, Type = BelterelDataType.String, Value = entity.Channel },
            new EntityProperty { Name = "Properties", Comment = null, Display = null, Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.Properties },
            new EntityProperty { Name = "Status", Comment = "配置状态", Display = "配置状态", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.Status },
        };
        // Where is deferred, so the filter runs on each enumeration, while the values were
        // captured when the list was built; ignoring "Properties" and "Status" leaves CodeNumber,
        // App and Channel.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
    #endregion
}
