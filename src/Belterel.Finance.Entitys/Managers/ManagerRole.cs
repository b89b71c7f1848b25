/*
 * Defines an administrator role by a name of up to 24 characters, a numeric Power where a larger
 * number means more authority, an enabled flag defaulting to true and a description of up to 1024
 * characters. Roles are indexed by Name. ManagerRoleExtensions.ToPropertys mirrors these four
 * columns as EntityProperty descriptors.
 */
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 管理角色
/// </summary>
[Index("Name", 1 | 1 << 1)]
public class ManagerRole : IEntityToProperties
{
    /// <summary>
    /// 角色名称
    /// </summary>
    [Comment("角色名称"), Length(24), DataType(BelterelDataType.String), Name("Name")]
    public string? Name { get; set; }

    /// <summary>
    /// 角色权限(越大权利越大)
    /// </summary>
    [Name("Power"), Comment("角色权限(越大权利越大)"), Display("角色权限")]
    public int Power { get; set; } = 0;

    /// <summary>
    /// 启用状态
    /// </summary>
    [Name("Enabel"), Comment("启用状态"), Display("启用状态")]
    public bool Enabel { get; set; } = true;

    /// <summary>
    /// 详细介绍
    /// </summary>
    [Name("Display"), Comment("详细介绍"), Display("详细介绍"), DataType(BelterelDataType.Text), Length(1024)]
    public string? Display { get; set; }
}
public static class ManagerRoleExtensions
{
    #region ToPropertys方法
    /// <summary>
    /// Power and Enabel are value types, so their current values are boxed into Value; a new role
    /// yields Power 0 and Enabel true.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this ManagerRole entity, params string[] ignoredNames)
    {
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Name", Comment = "角色名称", Display = "角色名称", Discription = null, Required = false, Length = 24, Type = BelterelDataType.String, Value = entity.Name },
            new EntityProperty { Name = "Power", Comment = "角色权限(越大权利越大)", Display = "角色权限", Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.Power },
            new EntityProperty { Name = "Enabel", Comment = "启用状态", Display = "启用状态", Discription = null, Required = false, Length = null, Type = BelterelDataType.Boolean, Value = entity.Enabel },
            new EntityProperty { Name = "Display", Comment = "详细介绍", Display = "详细介绍", Discription = null, Required = false, Length = 1024, Type = BelterelDataType.Text, Value = entity.Display },
        };
        // Ignoring "Display" returns Name, Power and Enabel in that order.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
    #endregion
}
