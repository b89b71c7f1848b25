/*
 * Defines whether a merchant application is disabled (0, the default) or enabled (1). Extension
 * methods build new lookup tables on every call, keyed by member name, by value and by label. The
 * receiver value is ignored except by Display, which turns it into its label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 商户应用状态
/// </summary>
public enum MerchantAppStatus : byte
{
    /// <summary>
    /// 禁用
    /// </summary>
    [Display(Name = "禁用")]
    Disabled = 0,

    /// <summary>
    /// 启用
    /// </summary>
    [Display(Name = "启用")]
    Enable = 1
}

/// <summary>
/// 商户应用状态
/// </summary>
public static class MerchantAppStatusExtensions
{
    /// <summary>
    /// Each name maps to its byte value as text: "Disabled" to "0" and "Enable" to "1".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this MerchantAppStatus @enum) => new Dictionary<string, string>
    {
        {nameof(MerchantAppStatus.Disabled),((byte)MerchantAppStatus.Disabled).ToString()},
        {nameof(MerchantAppStatus.Enable),((byte)MerchantAppStatus.Enable).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this MerchantAppStatus @enum) => new Dictionary<string, int>
    {
        {nameof(MerchantAppStatus.Disabled),(int)MerchantAppStatus.Disabled},
        {nameof(MerchantAppStatus.Enable),(int)MerchantAppStatus.Enable},
    };


    public static IReadOnlyDictionary<string, byte> ToBytes(this MerchantAppStatus @enum) => new Dictionary<string, byte>
    {
        {nameof(MerchantAppStatus.Disabled),(byte)MerchantAppStatus.Disabled},
        {nameof(MerchantAppStatus.Enable),(byte)MerchantAppStatus.Enable},
    };

    public static IReadOnlyDictionary<MerchantAppStatus, string> ToDisplays(this MerchantAppStatus @enum) => new Dictionary<MerchantAppStatus, string>
    {
        {MerchantAppStatus.Disabled,"禁用"},
        {MerchantAppStatus.Enable,"启用"},
    };

    /// <summary>
    /// Values outside the two members, such as (MerchantAppStatus)2, fall back to ToString and
    /// return "2".
    /// </summary>
    public static string Display(this MerchantAppStatus @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Label-to-int reverse of ToDisplays, so "禁用" gives 0.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this MerchantAppStatus @enum) => new Dictionary<string, int>
    {
        {"禁用",(int)MerchantAppStatus.Disabled},
        {"启用",(int)MerchantAppStatus.Enable},
    };

}
