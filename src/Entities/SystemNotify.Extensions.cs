/*
 * Lists the columns of a SystemNotify as EntityProperty entries, each with its name, label, data
 * type, length and current value. The fixed order is Title, Covers, Flag, Display, Content,
 * DisplayTime. Names given in ignoredNames are left out of the result.
 */
using System.Data;

using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

public static class SystemNotifyExtensions
{

    /// <summary>
    /// Captures the entity's values when called and filters lazily on exact name match. For
    /// example, ignoring "Content" returns the other five descriptors in their original order. No
    /// entry is marked required.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemNotify entity, params string[] ignoredNames)
        => new List<EntityProperty>()
			{
				new()
                {
                // Covers is typed JsonArray with a 512 length, and its Display text is shorter
                // than its Comment. Title and Flag allow 50, Display 128, and Content has no
                // limit. DisplayTime is typed Date.
                Name = "Title",
                Comment = "标题",
                Display = "标题",
                Discription = null,
                Required = false,
                Length = 50,
                Type = BelterelDataType.String,
                Value = entity.Title
                },
				new()
                {
                Name = "Covers",
                Comment = "封面(json array)",
                Display = "封面",
                Discription = null,
                Required = false,
                Length = 512,
                Type = BelterelDataType.JsonArray,
                Value = entity.Covers
                },
				new()
                {
                Name = "Flag",
                Comment = "分类",
                Display = "分类",
                Discription = null,
                Required = false,
                Length = 50,
                Type = BelterelDataType.String,
                Value = entity.Flag
                },
				new()
                {
                Name = "Display",
                Comment = "简介",
                Display = "简介",
                Discription = null,
                Required = false,
                Length = 128,
                Type = BelterelDataType.String,
                Value = entity.Display
                },
				new()
                {
                Name = "Content",
                Comment = "内容",
                Display = "内容",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Text,
                Value = entity.Content
                },
				new()
                {
                Name = "DisplayTime",
                Comment = "展示时间",
                Display = "展示时间",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Date,
                Value = entity.DisplayTime
                }
			}
            .Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
}
