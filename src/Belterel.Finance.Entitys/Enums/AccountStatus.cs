using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 账户状态
/// </summary>
public enum AccountStatus
{
    /// <summary>
    /// 正常
    /// </summary>
    [Display(Name = "正常")]
    Normal,
    
    /// <summary>
    /// 冻结
    /// </summary>
    [Display(Name = "冻结")]
    Frozen,
    
    /// <summary>
    /// 异常
    /// </summary>
    [Display(Name = "异常")]
    Exception,
}

/// <summary>
/// 账户状态
/// </summary>
public static class AccountStatusExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AccountStatus @enum)
    {
        // Every helper in this class ignores its receiver and builds a new dictionary on each
        // call, so any member can be the receiver. The members have no explicit values, so they
        // are Normal 0, Frozen 1 and Exception 2. Inserting a member above another renumbers it.
        // The values here are the numbers as text, e.g. Frozen gives "1".
        return new Dictionary<string,string>
        {
            {nameof(AccountStatus.Normal),((int)AccountStatus.Normal).ToString()},    //正常
            {nameof(AccountStatus.Frozen),((int)AccountStatus.Frozen).ToString()},      //冻结
            {nameof(AccountStatus.Exception),((int)AccountStatus.Exception).ToString()},    //异常
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AccountStatus @enum)
    {
        return new Dictionary<string,int>
        {
            {nameof(AccountStatus.Normal),(int)AccountStatus.Normal},    //正常
            {nameof(AccountStatus.Frozen),(int)AccountStatus.Frozen},      //冻结
            {nameof(AccountStatus.Exception),(int)AccountStatus.Exception},    //异常
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AccountStatus,string> ToDisplays(this AccountStatus @enum)
    {
        // Display reads only this map and never the [Display] attributes, so a text change must be
        // made in both places.
        return new Dictionary<AccountStatus,string>
        {
            {AccountStatus.Normal,"正常"},    //正常
            {AccountStatus.Frozen,"冻结"},      //冻结
            {AccountStatus.Exception,"异常"},    //异常
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AccountStatus @enum)
    {
        // A value with no entry falls back to Enum.ToString, which gives digits for an undefined
        // value, e.g. (AccountStatus)7 shows "7".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AccountStatus @enum)
    {
        // The keys are display texts, so they must stay unique. A repeated text makes the
        // initializer throw ArgumentException on every call.
        return new Dictionary<string,int>
        {
            {"正常",(int)AccountStatus.Normal},    //正常
            {"冻结",(int)AccountStatus.Frozen},      //冻结
            {"异常",(int)AccountStatus.Exception},    //异常
        };
    }
    
}
