using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 账户类型
/// </summary>
public enum AccountType
{
    /// <summary>
    /// 自然人
    /// </summary>
    [Display(Name = "自然人")]
    Natural,
    
    /// <summary>
    /// 机器人
    /// </summary>
    [Display(Name = "机器人")]
    Robot,
}

/// <summary>
/// 账户类型
/// </summary>
public static class AccountTypeExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AccountType @enum)
    {
        // The receiver is ignored. The values are implicit, Natural 0 and Robot 1, so reordering
        // the members changes the numbers they map to.
        return new Dictionary<string,string>
        {
            {nameof(AccountType.Natural),((int)AccountType.Natural).ToString()},    //自然人
            {nameof(AccountType.Robot),((int)AccountType.Robot).ToString()},      //机器人
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AccountType @enum)
    {
        return new Dictionary<string,int>
        {
            {nameof(AccountType.Natural),(int)AccountType.Natural},    //自然人
            {nameof(AccountType.Robot),(int)AccountType.Robot},      //机器人
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AccountType,string> ToDisplays(this AccountType @enum)
    {
        // Display reads only this map, not the [Display] attributes, so both must be edited
        // together.
        return new Dictionary<AccountType,string>
        {
            {AccountType.Natural,"自然人"},    //自然人
            {AccountType.Robot,"机器人"},      //机器人
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AccountType @enum)
    {
        // An undefined value such as (AccountType)5 has no entry and falls back to its digits,
        // "5".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AccountType @enum)
    {
        // The display texts are keys here, so two members with the same text would make this throw
        // ArgumentException.
        return new Dictionary<string,int>
        {
            {"自然人",(int)AccountType.Natural},    //自然人
            {"机器人",(int)AccountType.Robot},      //机器人
        };
    }
    
}
