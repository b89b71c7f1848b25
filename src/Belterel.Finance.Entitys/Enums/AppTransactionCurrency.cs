/*
 * Defines two byte-backed currency codes, CNY (0) and USD (1), and extensions that expose them as
 * lookup tables keyed by name, by number or by Chinese label. Each call allocates a new
 * dictionary. Only Display reads the value it is called on.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 币种
/// </summary>
public enum AppTransactionCurrency : byte
{
    /// <summary>
    /// 人民币
    /// </summary>
    [Display(Name = "人民币")]
    CNY = 0,
    
    /// <summary>
    /// 美元
    /// </summary>
    [Display(Name = "美元")]
    USD = 1,
}

/// <summary>
/// 币种
/// </summary>
public static class AppTransactionCurrencyExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppTransactionCurrency @enum)
    {
        // Gives "CNY" to "0" and "USD" to "1"; the values are this enum's own numbers as text, not
        // any external currency numbering.
        return new Dictionary<string,string>
        {
            {nameof(AppTransactionCurrency.CNY),((int)AppTransactionCurrency.CNY).ToString()},    //人民币
            {nameof(AppTransactionCurrency.USD),((int)AppTransactionCurrency.USD).ToString()},      //美元
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppTransactionCurrency @enum)
    {
        // Same two keys as ToDictionary with int values 0 and 1.
        return new Dictionary<string,int>
        {
            {nameof(AppTransactionCurrency.CNY),(int)AppTransactionCurrency.CNY},    //人民币
            {nameof(AppTransactionCurrency.USD),(int)AppTransactionCurrency.USD},      //美元
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppTransactionCurrency @enum)
    {
        // Same pairs as ToIntegers, but typed as byte to match the enum.
        return new Dictionary<string,byte>
        {
            {nameof(AppTransactionCurrency.CNY),(byte)AppTransactionCurrency.CNY},    //人民币
            {nameof(AppTransactionCurrency.USD),(byte)AppTransactionCurrency.USD},      //美元
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppTransactionCurrency,string> ToDisplays(this AppTransactionCurrency @enum)
    {
        // Hand-written labels that Display returns, for example USD gives "美元".
        return new Dictionary<AppTransactionCurrency,string>
        {
            {AppTransactionCurrency.CNY,"人民币"},    //人民币
            {AppTransactionCurrency.USD,"美元"},      //美元
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppTransactionCurrency @enum)
    {
        // Looks the receiver up in ToDisplays. A byte cast outside 0 to 1, such as 2, falls back
        // to ToString and returns "2".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppTransactionCurrency @enum)
    {
        // Maps "人民币" to 0 and "美元" to 1. A duplicate label would make Add throw when the
        // dictionary is built.
        return new Dictionary<string,int>
        {
            {"人民币",(int)AppTransactionCurrency.CNY},    //人民币
            {"美元",(int)AppTransactionCurrency.USD},      //美元
        };
    }
    
}
