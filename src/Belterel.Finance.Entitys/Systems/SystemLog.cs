/*
 * Stores a system log record: event ID, message, platform, inner message, stack trace, source,
 * extra data and help link, plus the nullable Microsoft.Extensions.Logging LogLevel declared in
 * the companion partial declaration of SystemLog. Length attributes cap EventId and Platfrom at
 * 64, StackTrace and Source at 3000 and HelpLink at 1024, while Message, InnerMessage and Data
 * have none. SystemLogExtensions.ToPropertys exposes all nine columns, Level first, as
 * EntityProperty descriptors.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统日志
/// </summary>
[IgnoreDynamicTable]
public partial class SystemLog : BaseEntity, IEntityToProperties
{
    /// <summary>
    /// 事件ID
    /// </summary>
    [Name("EventId"), Comment("事件ID"), Length(64)]
    public string? EventId { get; set; }

    /// <summary>
    /// 消息
    /// </summary>
    [Name("Message"), Comment("消息")]
    public string? Message { get; set; }

    /// <summary>
    /// 平台
    /// </summary>
    [Name("Platfrom"), Comment("平台"), Length(64)]
    public string? Platfrom { get; set; }

    /// <summary>
    /// 子消息
    /// </summary>
    [Name("InnerMessage"), Comment("子消息")]
    public string? InnerMessage { get; set; }

    /// <summary>
    /// 跟踪信息
    /// </summary>
    [Name("StackTrace"), Comment("跟踪信息"), Length(3000)]
    public string? StackTrace { get; set; }

    /// <summary>
    /// 源码
    /// </summary>
    [Name("Source"), Comment("源码"), Length(3000)]
    public string? Source { get; set; }

    /// <summary>
    /// 数据
    /// </summary>
    [Name("Data"), Comment("数据")]
    public string? Data { get; set; }

    /// <summary>
    /// 帮助链接
    /// </summary>
    [Name("HelpLink"), Comment("帮助链接"), Length(1024)]
    public string? HelpLink { get; set; }
}
public static class SystemLogExtensions
{
    #region ToPropertys方法
    /// <summary>
    /// Level comes from the partial declaration and is typed Enum; columns without a length are
    /// typed Text with a null Length, and HelpLink is String with length 1024.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemLog entity, params string[] ignoredNames)
    {
        // The list is built eagerly, so the descriptors hold the values present at call time;
        // reassigning the log's properties afterwards does not change them.
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Level", Comment = "日志等级", Display = "日志等级", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.Level },
            new EntityProperty { Name = "EventId", Comment = "事件ID", Display = "事件ID", Discription = null, Required = false, Length = 64, Type = BelterelDataType.String, Value = entity.EventId },
            new EntityProperty { Name = "Message", Comment = "消息", Display = "消息", Discription = null, Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Message },
            new EntityProperty { Name = "Platfrom", Comment = "平台", Display = "平台", Discription = null, Required = false, Length = 64, Type = BelterelDataType.String, Value = entity.Platfrom },
            new EntityProperty { Name = "InnerMessage", Comment = "子消息", Display = "子消息", Discription = null, Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.InnerMessage },
            new EntityProperty { Name = "StackTrace", Comment = "跟踪信息", Display = "跟踪信息", Discription = null, Required = false, Length = 3000, Type = BelterelDataType.Text, Value = entity.StackTrace },
            new EntityProperty { Name = "Source", Comment = "源码", Display = "源码", Discription = null, Required = false, Length = 3000, Type = BelterelDataType.Text, Value = entity.Source },
            new EntityProperty { Name = "Data", Comment = "数据", Display = "数据", Discription = null, Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Data },
            new EntityProperty { Name = "HelpLink", Comment = "帮助链接", Display = "帮助链接", Discription = null, Required = false, Length = 1024, Type = BelterelDataType.String, Value = entity.HelpLink },
        };
        // Ignoring "StackTrace" and "Source" leaves seven descriptors in their original order.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
    #endregion
}
