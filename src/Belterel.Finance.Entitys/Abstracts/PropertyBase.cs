/*
 * Defines an abstract entity that stores one typed key/value setting with an optional group and a
 * required description. Each column is annotated for the database schema and for display. An
 * extension method turns an instance into a fixed list of property descriptors that carry the
 * instance's current values, and callers can drop entries by property name.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Belterel.Finance.Entitys.Abstracts;

/// <summary>
/// 类型值
/// </summary>
public abstract class PropertyBase : Base
{
    /// <summary>
    /// 类型
    /// </summary>
    [Comment("类型")]
    [Display(Name = "类型")]
    [BelterelType(BelterelDataType.Byte)]
    public BelterelDataType Type { get; set; }

    /// <summary>
    /// 分组设置
    /// </summary>
    [Comment("分组设置")]
    [Display(Name = "分组设置")]
    [StringLength(32)]
    [BelterelType(BelterelDataType.String)]
    public string? Group { get; set; }
    /// <summary>
    /// 属性键
    /// </summary>
    [Comment("属性键")]
    [Display(Name = "属性键")]
    [MaxLength(32)]
    [BelterelType(BelterelDataType.String)]
    public string Key { get; set; }=string.Empty;

    /// <summary>
    /// 属性值
    /// </summary>      
    [Comment("属性值")]
    [Display(Name = "属性值")]
    [MaxLength(1024)]
    [BelterelType(BelterelDataType.Text)]
    public string Value { get; set; }= string.Empty;

    /// <summary>
    /// 描述
    /// </summary>
    [Comment("描述")]
    [Display(Name = "描述")]
    [MaxLength(64)]
    [BelterelType(BelterelDataType.Text)]
    [Required]
    public string Display { get; set; } = string.Empty;

    /// <summary>
    /// Protected, so only derived entities can create an instance. It only chains to the base
    /// constructor: Key, Value and Display start as empty strings through their initializers, and
    /// Group starts as null.
    /// </summary>
    protected PropertyBase()
        : base()
    {

    }
}

public static class PropertyBaseExtensions
{
    /// <summary>
    /// Builds the descriptors in the fixed order Key, Value, Display, Type, Group, reading the
    /// entity's values when the method is called. It then drops any descriptor whose name appears
    /// in ignoredNames, matched exactly and case-sensitively. For example, ToPropertys("Group",
    /// "Type") yields Key, Value and Display, and with no names all five come back. The filter is
    /// lazy and runs only when the result is enumerated.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this PropertyBase entity, params string[] ignoredNames)
        => new List<EntityProperty>(){
            new()
            {
                // Only Display is marked Required, matching its Required attribute. Only Group
                // sets a Length (32), while the others leave Length at its default. The Type entry
                // passes the enum value itself rather than text.
                Name=nameof(PropertyBase.Key),
                Comment ="属性键",
                Display = "属性键",
                Discription =default,
                Required =false,
                Length=default,
                Type = BelterelDataType.String,
                Value =entity.Key
            },
            new()
            {
                Name=nameof(PropertyBase.Value),
                Comment ="属性值",
                Display = "属性值",
                Discription =default,
                Required =false,
                Length=default,
                Type = BelterelDataType.Text,
                Value =entity.Value
            },
            new()
            {
                Name=nameof(PropertyBase.Display),
                Comment ="描述",
                Display = "描述",
                Discription =default,
                Required =true,
                Length=default,
                Type = BelterelDataType.Text,
                Value =entity.Display
            },
            new()
            {
                Name=nameof(PropertyBase.Type),
                Comment ="类型",
                Display = "类型",
                Discription =default,
                Required =false,
                Length=default,
                Type = BelterelDataType.Byte,
                Value =entity.Type
            },
            new()
            {
                Name=nameof(PropertyBase.Group),
                Comment ="分组设置",
                Display = "分组设置",
                Discription =default,
                Required =false,
                Length=32,
                Type = BelterelDataType.String,
                Value =entity.Group
            },
        }.Where(t => t.Name is not null && !ignoredNames.Contains(t.Name));
}
