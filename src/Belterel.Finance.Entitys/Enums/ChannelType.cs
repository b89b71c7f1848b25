/*
 * Defines the payment channel kinds as byte values starting at 1, with display labels. Extension
 * methods return freshly built lookup tables by member name, by value and by label. There is no
 * member for 0, so a default ChannelType appears in none of the tables.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 通道类型
/// </summary>
public enum ChannelType : byte
{
    /// <summary>
    /// 支付宝
    /// </summary>
    [Display(Name = "支付宝")]
    AliPay = 1,

    /// <summary>
    /// 微信
    /// </summary>
    [Display(Name = "微信")]
    WechatPay = 2,
    /// <summary>
    /// 银联
    /// </summary>
    [Display(Name = "银联")]
    UnionPay = 3
}

/// <summary>
/// 通道类型
/// </summary>
public static class ChannelTypeExtensions
{
    /// <summary>
    /// Values as text keyed by name, e.g. "WechatPay" to "2".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this ChannelType @enum) => new Dictionary<string, string>
    {
        {nameof(ChannelType.AliPay),((byte)ChannelType.AliPay).ToString()},
        {nameof(ChannelType.WechatPay),((byte)ChannelType.WechatPay).ToString()},
        {nameof(ChannelType.UnionPay),((byte)ChannelType.UnionPay).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this ChannelType @enum) => new Dictionary<string, int>
    {
        {nameof(ChannelType.AliPay),(int)ChannelType.AliPay},
        {nameof(ChannelType.WechatPay),(int)ChannelType.WechatPay},
        {nameof(ChannelType.UnionPay),(int)ChannelType.UnionPay},
    };


    public static IReadOnlyDictionary<string, byte> ToBytes(this ChannelType @enum) => new Dictionary<string, byte>
    {
        {nameof(ChannelType.AliPay),(byte)ChannelType.AliPay},
        {nameof(ChannelType.WechatPay),(byte)ChannelType.WechatPay},
        {nameof(ChannelType.UnionPay),(byte)ChannelType.UnionPay},
    };

    public static IReadOnlyDictionary<ChannelType, string> ToDisplays(this ChannelType @enum) => new Dictionary<ChannelType, string>
    {
        {ChannelType.AliPay,"支付宝"},
        {ChannelType.WechatPay,"微信"},
        {ChannelType.UnionPay,"银联"},
    };

    /// <summary>
    /// A default or unset value (0) is not in ToDisplays, so it falls back to ToString and returns
    /// "0". Defined values return their label, e.g. UnionPay gives "银联".
    /// </summary>
    public static string Display(this ChannelType @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Label-to-int reverse of ToDisplays. The labels must be unique, or building the dictionary
    /// throws.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this ChannelType @enum) => new Dictionary<string, int>
    {
        {"支付宝",(int)ChannelType.AliPay},
        {"微信",(int)ChannelType.WechatPay},
        {"银联",(int)ChannelType.UnionPay},
    };

}
