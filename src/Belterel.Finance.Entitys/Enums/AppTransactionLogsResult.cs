/*
 * Defines two byte-backed log record kinds, SubmitUp (0) and UpResult (1), whose labels read as
 * submitted upstream and upstream returned. Extension methods expose these as tables keyed by
 * name, number or Chinese label, each built fresh on every call. Display is the only method that
 * depends on the value it is called on.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 交易记录类型
/// </summary>
public enum AppTransactionLogsResult : byte
{
    /// <summary>
    /// 提交上游
    /// </summary>
    [Display(Name = "提交上游")]
    SubmitUp = 0,
    
    /// <summary>
    /// 上游返回
    /// </summary>
    [Display(Name = "上游返回")]
    UpResult = 1,
}

/// <summary>
/// 交易记录类型
/// </summary>
public static class AppTransactionLogsResultExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppTransactionLogsResult @enum)
    {
        // "SubmitUp" maps to "0" and "UpResult" maps to "1"; the values are decimal text.
        return new Dictionary<string,string>
        {
            {nameof(AppTransactionLogsResult.SubmitUp),((int)AppTransactionLogsResult.SubmitUp).ToString()},    //提交上游
            {nameof(AppTransactionLogsResult.UpResult),((int)AppTransactionLogsResult.UpResult).ToString()},      //上游返回
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppTransactionLogsResult @enum)
    {
        // Same keys as ToDictionary with int values 0 and 1.
        return new Dictionary<string,int>
        {
            {nameof(AppTransactionLogsResult.SubmitUp),(int)AppTransactionLogsResult.SubmitUp},    //提交上游
            {nameof(AppTransactionLogsResult.UpResult),(int)AppTransactionLogsResult.UpResult},      //上游返回
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppTransactionLogsResult @enum)
    {
        // Byte-typed copy of ToIntegers, matching the enum's underlying type.
        return new Dictionary<string,byte>
        {
            {nameof(AppTransactionLogsResult.SubmitUp),(byte)AppTransactionLogsResult.SubmitUp},    //提交上游
            {nameof(AppTransactionLogsResult.UpResult),(byte)AppTransactionLogsResult.UpResult},      //上游返回
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppTransactionLogsResult,string> ToDisplays(this AppTransactionLogsResult @enum)
    {
        // Hand-kept labels that mirror the [Display] attributes; Display reads this table, not the
        // attributes.
        return new Dictionary<AppTransactionLogsResult,string>
        {
            {AppTransactionLogsResult.SubmitUp,"提交上游"},    //提交上游
            {AppTransactionLogsResult.UpResult,"上游返回"},      //上游返回
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppTransactionLogsResult @enum)
    {
        // UpResult gives "上游返回". Any byte other than 0 or 1 misses the table and prints as its
        // number.
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppTransactionLogsResult @enum)
    {
        // Label-to-number map for turning a shown label back into the stored value, for example
        // "提交上游" gives 0. The labels must stay unique, or Add throws.
        return new Dictionary<string,int>
        {
            {"提交上游",(int)AppTransactionLogsResult.SubmitUp},    //提交上游
            {"上游返回",(int)AppTransactionLogsResult.UpResult},      //上游返回
        };
    }
    
}
