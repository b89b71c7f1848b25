/*
 * Records an administrator log entry: LogBase supplies the shared log columns and this class adds
 * the owning Account, with an Index on Account. ManagerLogExtensions.ToPropertys flattens an entry
 * into eight EntityProperty descriptors, the Account column followed by the seven inherited ones,
 * with their lengths and data types written out as literals.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 管理员日志
/// </summary>
[Index("Account"),IgnoreDynamicTable, Table(nameof(ManagerLog))]
public class ManagerLog : LogBase,IEntityToProperties
{
    /// <summary>
    /// 所属用户
    /// </summary>
    [Name("Account"), Comment("所属用户")]
    public string? Account { get; set; }
}
public static class ManagerLogExtensions
{
    /// <summary>
    /// Values for the inherited columns are read through the entity, but their metadata, such as IP
    /// as Address of length 36 and Data as Text of length 3000, is fixed in this list.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this ManagerLog entity, params string[] ignoredNames)
    {
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Account", Comment = "所属用户", Display = "所属用户", Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.Account },
            new EntityProperty { Name = "ID", Comment = "数据编号", Display = null, Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.ID },
            new EntityProperty { Name = "IP", Comment = "当前IP", Display = "当前IP", Discription = null, Required = false, Length = 36, Type = BelterelDataType.Address, Value = entity.IP },
            new EntityProperty { Name = "Data", Comment = "数据", Display = "数据", Discription = null, Required = false, Length = 3000, Type = BelterelDataType.Text, Value = entity.Data },
            new EntityProperty { Name = "UserAgent", Comment = "用户代理", Display = "用户代理", Discription = null, Required = false, Length = 512, Type = BelterelDataType.Text, Value = entity.UserAgent },
            new EntityProperty { Name = "Headers", Comment = "浏览器头", Display = "浏览器头", Discription = null, Required = false, Length = 2046, Type = BelterelDataType.Text, Value = entity.Headers },
            new EntityProperty { Name = "Platfrom", Comment = "操作平台", Display = "操作平台", Discription = null, Required = false, Length = 32, Type = BelterelDataType.String, Value = entity.Platfrom },
            new EntityProperty { Name = "Action", Comment = "操作类型", Display = "操作类型", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.Action },
        };
        // Passing "Headers" and "UserAgent" as ignoredNames leaves six descriptors; names that
        // match nothing have no effect.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
}
