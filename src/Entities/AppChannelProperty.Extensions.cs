/*
 * Builds a name-keyed list of column descriptors for an AppChannelProperty so other code can
 * handle the entity's fields by name. Each descriptor carries the column name, label text, type,
 * optional length and required flag, and the entity's current value. Callers drop any columns they
 * don't want by passing names to ignore.
 */
using System.Data;

using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

public static class AppChannelPropertyExtensions
{

    /// <summary>
    /// Reads the values from the entity once, when the method is called. The filter runs only when
    /// the result is enumerated, and it compares names by exact, case-sensitive match. For example,
    /// ToPropertys("Group") yields five entries in the order shown, without Group. A name that
    /// matches no entry has no effect.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this AppChannelProperty entity, params string[] ignoredNames)
        => new List<EntityProperty>()
			{
				new()
                {
                // AppChannel has no label text. Of all the entries, only Display is marked
                // required, and only Group has a length.
                Name = "AppChannel",
                Comment = null,
                Display = null,
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.String,
                Value = entity.AppChannel
                },
				new()
                {
                Name = "Key",
                Comment = "属性键",
                Display = "属性键",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.String,
                Value = entity.Key
                },
				new()
                {
                Name = "Value",
                Comment = "属性值",
                Display = "属性值",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Text,
                Value = entity.Value
                },
				new()
                {
                Name = "Display",
                Comment = "描述",
                Display = "描述",
                Discription = null,
                Required = true,
                Length = null,
                Type = BelterelDataType.Text,
                Value = entity.Display
                },
				new()
                {
                Name = "Type",
                Comment = "类型",
                Display = "类型",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Byte,
                Value = entity.Type
                },
				new()
                {
                Name = "Group",
                Comment = "分组设置",
                Display = "分组设置",
                Discription = null,
                Required = false,
                Length = 32,
                Type = BelterelDataType.String,
                Value = entity.Group
                }
			}
            .Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
}
