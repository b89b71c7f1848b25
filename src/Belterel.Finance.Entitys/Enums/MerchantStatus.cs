/*
 * Defines a merchant's review and activation state as a byte, with extension methods that return
 * new lookup tables by member name, by value and by label, plus Display for a single value. Review
 * is 0, so default(MerchantStatus) is Review. Unlike ChannelStatus and MerchantAppStatus, Disabled
 * here is 1 and Enable is 2, so stored numbers do not carry over between these enums.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 商户状态
/// </summary>
public enum MerchantStatus : byte
{
    /// <summary>
    /// 审核中
    /// </summary>
    [Display(Name = "审核中")]
    Review = 0,

    /// <summary>
    /// 禁用
    /// </summary>
    [Display(Name = "禁用")]
    Disabled = 1,

    /// <summary>
    /// 启用
    /// </summary>
    [Display(Name = "启用")]
    Enable = 2
}

/// <summary>
/// 商户状态
/// </summary>
public static class MerchantStatusExtensions
{
    /// <summary>
    /// Names map to their values as text, e.g. "Review" to "0" and "Enable" to "2".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this MerchantStatus @enum) => new Dictionary<string, string>
    {
        {nameof(MerchantStatus.Review),((byte)MerchantStatus.Review).ToString()},
        {nameof(MerchantStatus.Disabled),((byte)MerchantStatus.Disabled).ToString()},
        {nameof(MerchantStatus.Enable),((byte)MerchantStatus.Enable).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this MerchantStatus @enum) => new Dictionary<string, int>
    {
        {nameof(MerchantStatus.Review),(int)MerchantStatus.Review},
        {nameof(MerchantStatus.Disabled),(int)MerchantStatus.Disabled},
        {nameof(MerchantStatus.Enable),(int)MerchantStatus.Enable},
    };


    public static IReadOnlyDictionary<string, byte> ToBytes(this MerchantStatus @enum) => new Dictionary<string, byte>
    {
        {nameof(MerchantStatus.Review),(byte)MerchantStatus.Review},
        {nameof(MerchantStatus.Disabled),(byte)MerchantStatus.Disabled},
        {nameof(MerchantStatus.Enable),(byte)MerchantStatus.Enable},
    };

    public static IReadOnlyDictionary<MerchantStatus, string> ToDisplays(this MerchantStatus @enum) => new Dictionary<MerchantStatus, string>
    {
        {MerchantStatus.Review,"审核中"},
        {MerchantStatus.Disabled,"禁用"},
        {MerchantStatus.Enable,"启用"},
    };

    /// <summary>
    /// Falls back to ToString for undefined values, so (MerchantStatus)3 returns "3".
    /// </summary>
    public static string Display(this MerchantStatus @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Label-to-int reverse of ToDisplays, so "审核中" gives 0.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this MerchantStatus @enum) => new Dictionary<string, int>
    {
        {"审核中",(int)MerchantStatus.Review},
        {"禁用",(int)MerchantStatus.Disabled},
        {"启用",(int)MerchantStatus.Enable},
    };

}
