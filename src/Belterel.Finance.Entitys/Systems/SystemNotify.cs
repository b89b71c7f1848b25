/*
 * Holds a system notification: a title and category of up to 50 characters, cover images kept as a
 * JSON array string of up to 512 characters, a 128-character summary, free-text content and an
 * optional display time. SystemNotifyExtensions.ToPropertys reports the six columns as
 * EntityProperty descriptors whose metadata repeats the attributes on the properties.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统通知
/// </summary>
public partial class SystemNotify : BaseEntity, IEntityToProperties
{
    /// <summary>
    /// 标题
    /// </summary>
    [Name("Title"), Comment("标题"), Display("标题"),Length(50),DataType(BelterelDataType.String)]
    public string? Title { get; set; }

    /// <summary>
    /// 封面(json array)
    /// </summary>
    [Name("Covers"), Comment("封面(json array)"), Display("封面"),Length(512),DataType(BelterelDataType.StringJsonArray)]
    public string? Covers { get; set; }

    /// <summary>
    /// 分类
    /// </summary>
    [Name("Flag"), Comment("分类"), Display("分类"), Length(50),DataType(BelterelDataType.String)]
    public string? Flag { get; set; }

    /// <summary>
    /// 简介
    /// </summary>
    [Name("Display"), Comment("简介"), Display("简介"), Length(128),DataType(BelterelDataType.String)]
    public string? Display { get; set; }

    /// <summary>
    /// 内容
    /// </summary>
    [Name("Content"), Comment("内容"), Display("内容"),DataType(BelterelDataType.Text)]
    public string? Content { get; set; }

    /// <summary>
    /// 展示时间
    /// </summary>
    [Name("DisplayTime"), Comment("展示时间"), Display("展示时间"),DataType(BelterelDataType.DateTime)]
    public DateTime? DisplayTime { get; set; }
}
public static class SystemNotifyExtensions
{
    #region ToPropertys方法
    /// <summary>
    /// Covers passes its raw JSON text as Value, typed StringJsonArray, so consumers parse the
    /// array themselves; its Comment keeps the "(json array)" note while Display is the bare label.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemNotify entity, params string[] ignoredNames)
    {
        // DisplayTime is boxed as a nullable DateTime, so Value is null when no time is set.
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Title", Comment = "标题", Display = "标题", Discription = null, Required = false, Length = 50, Type = BelterelDataType.String, Value = entity.Title },
            new EntityProperty { Name = "Covers", Comment = "封面(json array)", Display = "封面", Discription = null, Required = false, Length = 512, Type = BelterelDataType.StringJsonArray, Value = entity.Covers },
            new EntityProperty { Name = "Flag", Comment = "分类", Display = "分类", Discription = null, Required = false, Length = 50, Type = BelterelDataType.String, Value = entity.Flag },
            new EntityProperty { Name = "Display", Comment = "简介", Display = "简介", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.Display },
            new EntityProperty { Name = "Content", Comment = "内容", Display = "内容", Discription = null, Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Content },
            new EntityProperty { Name = "DisplayTime", Comment = "展示时间", Display = "展示时间", Discription = null, Required = false, Length = null, Type = BelterelDataType.DateTime, Value = entity.DisplayTime },
        };
        // Ignoring "Content" returns Title, Covers, Flag, Display and DisplayTime.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
    #endregion
}
