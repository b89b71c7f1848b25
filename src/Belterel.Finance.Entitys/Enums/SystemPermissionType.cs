/*
 * Defines system permission types as byte values with display labels. Extension methods return new
 * lookup tables by member name, by value and by label, and Display labels a single value. The
 * values run 0 to 3 and then jump to 100 for Manager, so the numbers in between belong to no
 * member. Each table is rebuilt on every call and does not read the value it is called on.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 系统权限类型
/// </summary>
public enum SystemPermissionType : byte
{
    /// <summary>
    /// 普通权限
    /// </summary>
    [Display(Name = "普通权限")]
    Normal = 0,

    /// <summary>
    /// 用户权限
    /// </summary>
    [Display(Name = "用户权限")]
    Account = 1,

    /// <summary>
    /// 客服权限
    /// </summary>
    [Display(Name = "客服权限")]
    Service = 2,

    /// <summary>
    /// 财务权限
    /// </summary>
    [Display(Name = "财务权限")]
    Finance = 3,

    /// <summary>
    /// 管理权限
    /// </summary>
    [Display(Name = "管理权限")]
    Manager = 100
}

/// <summary>
/// 系统权限类型
/// </summary>
public static class SystemPermissionTypeExtensions
{
    /// <summary>
    /// Values as text keyed by name, e.g. "Normal" to "0" and "Manager" to "100".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this SystemPermissionType @enum) => new Dictionary<string, string>
    {
        {nameof(SystemPermissionType.Normal),((byte)SystemPermissionType.Normal).ToString()},
        {nameof(SystemPermissionType.Account),((byte)SystemPermissionType.Account).ToString()},
        {nameof(SystemPermissionType.Service),((byte)SystemPermissionType.Service).ToString()},
        {nameof(SystemPermissionType.Finance),((byte)SystemPermissionType.Finance).ToString()},
        {nameof(SystemPermissionType.Manager),((byte)SystemPermissionType.Manager).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this SystemPermissionType @enum) => new Dictionary<string, int>
    {
        {nameof(SystemPermissionType.Normal),(int)SystemPermissionType.Normal},
        {nameof(SystemPermissionType.Account),(int)SystemPermissionType.Account},
        {nameof(SystemPermissionType.Service),(int)SystemPermissionType.Service},
        {nameof(SystemPermissionType.Finance),(int)SystemPermissionType.Finance},
        {nameof(SystemPermissionType.Manager),(int)SystemPermissionType.Manager},
    };


    /// <summary>
    /// Same pairs as ToIntegers but typed as byte. Manager's 100 fits because the enum itself is
    /// byte-backed.
    /// </summary>
    public static IReadOnlyDictionary<string, byte> ToBytes(this SystemPermissionType @enum) => new Dictionary<string, byte>
    {
        {nameof(SystemPermissionType.Normal),(byte)SystemPermissionType.Normal},
        {nameof(SystemPermissionType.Account),(byte)SystemPermissionType.Account},
        {nameof(SystemPermissionType.Service),(byte)SystemPermissionType.Service},
        {nameof(SystemPermissionType.Finance),(byte)SystemPermissionType.Finance},
        {nameof(SystemPermissionType.Manager),(byte)SystemPermissionType.Manager},
    };

    /// <summary>
    /// Label table read by Display. Its labels repeat the Display attributes, so a change to a
    /// member has to be made in both places.
    /// </summary>
    public static IReadOnlyDictionary<SystemPermissionType, string> ToDisplays(this SystemPermissionType @enum) => new Dictionary<SystemPermissionType, string>
    {
        {SystemPermissionType.Normal,"普通权限"},
        {SystemPermissionType.Account,"用户权限"},
        {SystemPermissionType.Service,"客服权限"},
        {SystemPermissionType.Finance,"财务权限"},
        {SystemPermissionType.Manager,"管理权限"},
    };

    /// <summary>
    /// Defined values give their label, e.g. Finance gives "财务权限". Values in the gap, such as
    /// (SystemPermissionType)50, fall back to ToString and return "50".
    /// </summary>
    public static string Display(this SystemPermissionType @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Reverse lookup from label to int, e.g. "管理权限" gives 100. The labels must stay unique, or the
    /// initializer throws when the method is called.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this SystemPermissionType @enum) => new Dictionary<string, int>
    {
        {"普通权限",(int)SystemPermissionType.Normal},
        {"用户权限",(int)SystemPermissionType.Account},
        {"客服权限",(int)SystemPermissionType.Service},
        {"财务权限",(int)SystemPermissionType.Finance},
        {"管理权限",(int)SystemPermissionType.Manager},
    };

}
