/*
 * Maps a named access path to a permission level and a permission type. The type is stored as a
 * byte in PermissionType, defaulting to Manager, while the unmapped CurrentType exposes that same
 * byte as the SystemPermissionType enum.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统权限配置
/// </summary>
[Table("SysPermissiones")]
[Comment("系统权限配置")]
public class SystemPermission : Base 
{

    /// <summary>
    /// 权限等级
    /// </summary>
    [BelterelType(BelterelDataType.INT)]
    public byte Power { get; set; }

    /// <summary>
    /// 权限类型
    /// </summary>
    [BelterelType(BelterelDataType.LEVEL)]
    public byte PermissionType { get; set; } = SystemPermissionType.Manager.ToByte();

    /// <summary>
    /// 请求类型
    /// </summary>
    [NotMapped]
    [BelterelType(BelterelDataType.LEVEL)]
    public SystemPermissionType CurrentType
    {
        // Converts the stored byte on every read, so a row saved with a byte outside the enum's
        // defined values comes back as whatever ToEnum makes of it.
        get => PermissionType.ToEnum<SystemPermissionType>();
        // Writing the enum updates only PermissionType, which is the value actually persisted.
        set => PermissionType = value.ToByte();
    }

    /// <summary>
    /// 权限名称
    /// </summary>
    [StringLength(24)]
    [Comment("权限名称")]
    [Display(Name = "权限名称")]
    [BelterelType(BelterelDataType.STR)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 访问路径
    /// </summary>
    [StringLength(126)]
    [Comment("访问路径")]
    [Display(Name = "访问路径")]
    [BelterelType(BelterelDataType.STR)]
    public string Path { get; set; } = string.Empty;
}
