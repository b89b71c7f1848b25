/*
 * Defines the byte-backed wallet kinds Balance (0) and Store (1), with extensions that expose them
 * as name, number and label tables. Each table is rebuilt on every call and ignores the receiver.
 * Display is the only method that reads the receiver, and it does so by looking it up in
 * ToDisplays.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 钱包类型
/// </summary>
public enum AccountWalletType : byte
{
    /// <summary>
    /// 余额
    /// </summary>
    [Display(Name = "余额")]
    Balance = 0,
    
    /// <summary>
    /// 积分
    /// </summary>
    [Display(Name = "积分")]
    Store = 1,
}

/// <summary>
/// 钱包类型
/// </summary>
public static class AccountWalletTypeExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AccountWalletType @enum)
    {
        // Yields exactly two entries, "Balance" to "0" and "Store" to "1"; the values are decimal
        // text taken from the int cast.
        return new Dictionary<string,string>
        {
            {nameof(AccountWalletType.Balance),((int)AccountWalletType.Balance).ToString()},    //余额
            {nameof(AccountWalletType.Store),((int)AccountWalletType.Store).ToString()},      //积分
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AccountWalletType @enum)
    {
        // Numeric counterpart of ToDictionary with the same two keys, giving 0 and 1.
        return new Dictionary<string,int>
        {
            {nameof(AccountWalletType.Balance),(int)AccountWalletType.Balance},    //余额
            {nameof(AccountWalletType.Store),(int)AccountWalletType.Store},      //积分
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AccountWalletType @enum)
    {
        // Values stay byte-typed, matching the enum's underlying type.
        return new Dictionary<string,byte>
        {
            {nameof(AccountWalletType.Balance),(byte)AccountWalletType.Balance},    //余额
            {nameof(AccountWalletType.Store),(byte)AccountWalletType.Store},      //积分
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AccountWalletType,string> ToDisplays(this AccountWalletType @enum)
    {
        // These labels are a hand copy of the [Display] names, and they are what Display returns,
        // so any label change must be made here as well.
        return new Dictionary<AccountWalletType,string>
        {
            {AccountWalletType.Balance,"余额"},    //余额
            {AccountWalletType.Store,"积分"},      //积分
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AccountWalletType @enum)
    {
        // Store gives "积分". A value outside the table, such as (AccountWalletType)7, is not found
        // and comes back from ToString as "7".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AccountWalletType @enum)
    {
        // Label-to-number map, for example "余额" gives 0. Labels must stay distinct, or the
        // initializer's Add throws on every call.
        return new Dictionary<string,int>
        {
            {"余额",(int)AccountWalletType.Balance},    //余额
            {"积分",(int)AccountWalletType.Store},      //积分
        };
    }
    
}
