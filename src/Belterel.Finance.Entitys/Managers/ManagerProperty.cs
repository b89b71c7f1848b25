/*
 * Stores one key/value setting belonging to an administrator account, with a display text, a
 * ManagerPropertyType classification and an optional group name of up to 32 characters; rows are
 * indexed by Account. It does not derive from BaseEntity, so it carries only these six columns.
 * ManagerPropertyExtensions.ToPropertys exposes them as EntityProperty descriptors for code that
 * handles entities generically.
 */
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 管理员属性
/// </summary>
[Index("Account")]
public class ManagerProperty : IEntityToProperties
{
    /// <summary>
    /// 所属用户
    /// </summary>
    [Name("Account")]
    public string? Account { get; set; }

    /// <summary>
    /// 属性键
    /// </summary>
    [Name("Key"), Comment("属性键")]
    public string? Key { get; set; }

    /// <summary>
    /// 属性值
    /// </summary>
    [Name("Value"), Comment("属性值")]
    public string? Value { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    [Name("Display"), Comment("描述")]
    public string? Display { get; set; }

    /// <summary>
    /// 类型
    /// </summary>
    [Name("Type"), Comment("类型")]
    public ManagerPropertyType? Type { get; set; }

    /// <summary>
    /// 分组设置
    /// </summary>
    [Name("Group"), Comment("分组设置"), Length(32), DataType(BelterelDataType.String)]
    public string? Group { get; set; }
}
public static class ManagerPropertyExtensions
{
    /// <summary>
    /// Value and Display are described as Text with no length while Key stays String; Type passes
    /// the nullable enum value itself as Value.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this ManagerProperty entity, params string[] ignoredNames)
    {
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Account", Comment = null, Display = null, Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.Account },
            new EntityProperty { Name = "Key", Comment = "属性键", Display = "属性键", Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.Key },
            new EntityProperty { Name = "Value", Comment = "属性值", Display = "属性值", Discription = null, Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Value },
            new EntityProperty { Name = "Display", Comment = "描述", Display = "描述", Discription = null, Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Display },
            new EntityProperty { Name = "Type", Comment = "类型", Display = "类型", Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.Type },
            new EntityProperty { Name = "Group", Comment = "分组设置", Display = "分组设置", Discription = null, Required = false, Length = 32, Type = BelterelDataType.String, Value = entity.Group },
        };
        // Only exact, case-sensitive matches are dropped, so ignoring "key" removes nothing while
        // "Key" removes the key descriptor.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
}
