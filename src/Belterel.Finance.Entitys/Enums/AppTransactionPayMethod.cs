/*
 * Defines eight byte-backed payment methods numbered 0 to 7, from Channel to System, and an
 * extension class that exposes them as name, number and label tables. Every table is a new
 * dictionary built on each call from constants, so the argument only matters to Display. That
 * method resolves the argument through ToDisplays and falls back to the enum's own ToString. The
 * labels are repeated by hand in ToDisplays and ToDisplayDictionary, so adding a member means
 * adding a row to every method here as well as to the enum.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 支付方式
/// </summary>
public enum AppTransactionPayMethod : byte
{
    /// <summary>
    /// 通道
    /// </summary>
    [Display(Name = "通道")]
    Channel = 0,
    
    /// <summary>
    /// 余额
    /// </summary>
    [Display(Name = "余额")]
    Balance = 1,
    
    /// <summary>
    /// 现金
    /// </summary>
    [Display(Name = "现金")]
    Cash = 2,
    
    /// <summary>
    /// 信用卡
    /// </summary>
    [Display(Name = "信用卡")]
    Credit = 3,
    
    /// <summary>
    /// 银行卡
    /// </summary>
    [Display(Name = "银行卡")]
    Card = 4,
    
    /// <summary>
    /// 线上
    /// </summary>
    [Display(Name = "线上")]
    Online = 5,
    
    /// <summary>
    /// 线下
    /// </summary>
    [Display(Name = "线下")]
    OffLine = 6,
    
    /// <summary>
    /// 系统
    /// </summary>
    [Display(Name = "系统")]
    System = 7,
}

/// <summary>
/// 支付方式
/// </summary>
public static class AppTransactionPayMethodExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppTransactionPayMethod @enum)
    {
        // Eight entries from "Channel" to "0" through "System" to "7"; for example "Credit" maps
        // to "3", because the cast to int is turned into text.
        return new Dictionary<string,string>
        {
            {nameof(AppTransactionPayMethod.Channel),((int)AppTransactionPayMethod.Channel).ToString()},    //通道
            {nameof(AppTransactionPayMethod.Balance),((int)AppTransactionPayMethod.Balance).ToString()},      //余额
            {nameof(AppTransactionPayMethod.Cash),((int)AppTransactionPayMethod.Cash).ToString()},      //现金
            {nameof(AppTransactionPayMethod.Credit),((int)AppTransactionPayMethod.Credit).ToString()},    //信用卡
            {nameof(AppTransactionPayMethod.Card),((int)AppTransactionPayMethod.Card).ToString()},      //银行卡
            {nameof(AppTransactionPayMethod.Online),((int)AppTransactionPayMethod.Online).ToString()},    //线上
            {nameof(AppTransactionPayMethod.OffLine),((int)AppTransactionPayMethod.OffLine).ToString()},    //线下
            {nameof(AppTransactionPayMethod.System),((int)AppTransactionPayMethod.System).ToString()},    //系统
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppTransactionPayMethod @enum)
    {
        // Numeric version of the same eight keys; "OffLine" maps to 6, so keys keep the member
        // spelling and casing exactly.
        return new Dictionary<string,int>
        {
            {nameof(AppTransactionPayMethod.Channel),(int)AppTransactionPayMethod.Channel},    //通道
            {nameof(AppTransactionPayMethod.Balance),(int)AppTransactionPayMethod.Balance},      //余额
            {nameof(AppTransactionPayMethod.Cash),(int)AppTransactionPayMethod.Cash},      //现金
            {nameof(AppTransactionPayMethod.Credit),(int)AppTransactionPayMethod.Credit},    //信用卡
            {nameof(AppTransactionPayMethod.Card),(int)AppTransactionPayMethod.Card},      //银行卡
            {nameof(AppTransactionPayMethod.Online),(int)AppTransactionPayMethod.Online},    //线上
            {nameof(AppTransactionPayMethod.OffLine),(int)AppTransactionPayMethod.OffLine},    //线下
            {nameof(AppTransactionPayMethod.System),(int)AppTransactionPayMethod.System},    //系统
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppTransactionPayMethod @enum)
    {
        // Same numbers as ToIntegers, typed as byte; every value fits, because the enum itself is
        // byte-backed.
        return new Dictionary<string,byte>
        {
            {nameof(AppTransactionPayMethod.Channel),(byte)AppTransactionPayMethod.Channel},    //通道
            {nameof(AppTransactionPayMethod.Balance),(byte)AppTransactionPayMethod.Balance},      //余额
            {nameof(AppTransactionPayMethod.Cash),(byte)AppTransactionPayMethod.Cash},      //现金
            {nameof(AppTransactionPayMethod.Credit),(byte)AppTransactionPayMethod.Credit},    //信用卡
            {nameof(AppTransactionPayMethod.Card),(byte)AppTransactionPayMethod.Card},      //银行卡
            {nameof(AppTransactionPayMethod.Online),(byte)AppTransactionPayMethod.Online},    //线上
            {nameof(AppTransactionPayMethod.OffLine),(byte)AppTransactionPayMethod.OffLine},    //线下
            {nameof(AppTransactionPayMethod.System),(byte)AppTransactionPayMethod.System},    //系统
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppTransactionPayMethod,string> ToDisplays(this AppTransactionPayMethod @enum)
    {
        // Label table used by Display; "余额" here is a separate literal from the identical label in
        // the wallet-type tables.
        return new Dictionary<AppTransactionPayMethod,string>
        {
            {AppTransactionPayMethod.Channel,"通道"},    //通道
            {AppTransactionPayMethod.Balance,"余额"},      //余额
            {AppTransactionPayMethod.Cash,"现金"},      //现金
            {AppTransactionPayMethod.Credit,"信用卡"},    //信用卡
            {AppTransactionPayMethod.Card,"银行卡"},      //银行卡
            {AppTransactionPayMethod.Online,"线上"},    //线上
            {AppTransactionPayMethod.OffLine,"线下"},    //线下
            {AppTransactionPayMethod.System,"系统"},    //系统
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppTransactionPayMethod @enum)
    {
        // Card (4) gives "银行卡". (AppTransactionPayMethod)8 is outside the table, so ToString
        // returns "8" instead of throwing.
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppTransactionPayMethod @enum)
    {
        // Maps each of the eight labels back to its number, for example "线上" to 5. Since all
        // entries go through Add, a repeated label would make this method throw ArgumentException
        // every time it is called.
        return new Dictionary<string,int>
        {
            {"通道",(int)AppTransactionPayMethod.Channel},    //通道
            {"余额",(int)AppTransactionPayMethod.Balance},      //余额
            {"现金",(int)AppTransactionPayMethod.Cash},      //现金
            {"信用卡",(int)AppTransactionPayMethod.Credit},    //信用卡
            {"银行卡",(int)AppTransactionPayMethod.Card},      //银行卡
            {"线上",(int)AppTransactionPayMethod.Online},    //线上
            {"线下",(int)AppTransactionPayMethod.OffLine},    //线下
            {"系统",(int)AppTransactionPayMethod.System},    //系统
        };
    }
    
}
