/*
 * Defines a system permission by a name of up to 24 characters and an access path of up to 126
 * characters; Power and PermissionType come from the companion partial declaration.
 * SystemPermissionExtensions.ToPropertys lists all four columns as descriptors, the two partial
 * ones with null Comment and Display.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统权限
/// </summary>
public partial class SystemPermission : BaseEntity, IEntityToProperties
{
    /// <summary>
    /// 权限名称
    /// </summary>
    [Name("Name"), Comment("权限名称"), Display("权限名称"), Length(24), DataType(BelterelDataType.String)]
    public string? Name { get; set; }

    /// <summary>
    /// 访问路径
    /// </summary>
    [Name("Path"), Comment("访问路径"), Display("访问路径"), Length(126), DataType(BelterelDataType.String)]
    public string? Path { get; set; }
}
public static class SystemPermissionExtensions
{
    /// <summary>
    /// Power and PermissionType are non-nullable, so their descriptors always carry a value, 0 and
    /// the default enum value for a new permission.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemPermission entity, params string[] ignoredNames)
    {
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Name", Comment = "权限名称", Display = "权限名称", Discription = null, Required = false, Length = 24, Type = BelterelDataType.String, Value = entity.Name },
            new EntityProperty { Name = "Path", Comment = "访问路径", Display = "访问路径", Discription = null, Required = false, Length = 126, Type = BelterelDataType.String, Value = entity.Path },
            new EntityProperty { Name = "Power", Comment = null, Display = null, Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.Power },
            new EntityProperty { Name = "PermissionType", Comment = null, Display = null, Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.PermissionType },
        };
        // Ignoring "Power" and "PermissionType" leaves just Name and Path.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
}
