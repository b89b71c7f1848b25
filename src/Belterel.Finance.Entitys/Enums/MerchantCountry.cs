/*
 * Defines the supported merchant countries as byte values, with CN as 0 (the default) and US as 1.
 * Extension methods return freshly built lookup tables by code, by value and by label, and Display
 * turns a single value into its label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 国家简写
/// </summary>
public enum MerchantCountry : byte
{
    /// <summary>
    /// 中国
    /// </summary>
    [Display(Name = "中国")]
    CN = 0,

    /// <summary>
    /// 美国
    /// </summary>
    [Display(Name = "美国")]
    US = 1
}

/// <summary>
/// 国家简写
/// </summary>
public static class MerchantCountryExtensions
{
    /// <summary>
    /// Codes map to their values as text: "CN" to "0" and "US" to "1".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this MerchantCountry @enum) => new Dictionary<string, string>
    {
        {nameof(MerchantCountry.CN),((byte)MerchantCountry.CN).ToString()},
        {nameof(MerchantCountry.US),((byte)MerchantCountry.US).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this MerchantCountry @enum) => new Dictionary<string, int>
    {
        {nameof(MerchantCountry.CN),(int)MerchantCountry.CN},
        {nameof(MerchantCountry.US),(int)MerchantCountry.US},
    };


    public static IReadOnlyDictionary<string, byte> ToBytes(this MerchantCountry @enum) => new Dictionary<string, byte>
    {
        {nameof(MerchantCountry.CN),(byte)MerchantCountry.CN},
        {nameof(MerchantCountry.US),(byte)MerchantCountry.US},
    };

    public static IReadOnlyDictionary<MerchantCountry, string> ToDisplays(this MerchantCountry @enum) => new Dictionary<MerchantCountry, string>
    {
        {MerchantCountry.CN,"中国"},
        {MerchantCountry.US,"美国"},
    };

    /// <summary>
    /// US returns "美国". A value outside the table, e.g. (MerchantCountry)3, falls back to ToString
    /// and returns "3".
    /// </summary>
    public static string Display(this MerchantCountry @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Label-to-int table, so "中国" gives 0.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this MerchantCountry @enum) => new Dictionary<string, int>
    {
        {"中国",(int)MerchantCountry.CN},
        {"美国",(int)MerchantCountry.US},
    };

}
