/*
 * Describes the Name, Path, Power and PermissionType columns of a SystemPermission as
 * EntityProperty entries, each with its current value, so that generic code can handle them by
 * name. Any entry named in ignoredNames is dropped.
 */
using System.Data;

using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

public static class SystemPermissionExtensions
{

    /// <summary>
    /// Keeps the order Name, Path, Power, PermissionType and filters on exact, case-sensitive
    /// names. For example, ignoring "Power" leaves three entries.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemPermission entity, params string[] ignoredNames)
        => new List<EntityProperty>()
			{
				new()
                {
                // Name is capped at 24 and Path at 126. Power (typed Array) and PermissionType
                // (typed Byte) have null Comment and Display, so they carry no label text.
                Name = "Name",
                Comment = "权限名称",
                Display = "权限名称",
                Discription = null,
                Required = false,
                Length = 24,
                Type = BelterelDataType.String,
                Value = entity.Name
                },
				new()
                {
                Name = "Path",
                Comment = "访问路径",
                Display = "访问路径",
                Discription = null,
                Required = false,
                Length = 126,
                Type = BelterelDataType.String,
                Value = entity.Path
                },
				new()
                {
                Name = "Power",
                Comment = null,
                Display = null,
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Array,
                Value = entity.Power
                },
				new()
                {
                Name = "PermissionType",
                Comment = null,
                Display = null,
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Byte,
                Value = entity.PermissionType
                }
			}
            .Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
}
