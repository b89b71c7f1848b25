/*
 * Defines the byte-backed wallet status values 0 to 5 and a static helper class that turns them
 * into lookup tables of names, numbers and Chinese labels. Every table method ignores the value it
 * is called on and builds a new dictionary on each call, so no caller shares or can change another
 * caller's table. Display is the only method that uses its argument: it looks that value up in the
 * ToDisplays table. The labels in these tables are written out by hand and are not read from the
 * [Display] attributes at run time, so editing an attribute alone does not change what Display
 * returns.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 钱包状态
/// </summary>
public enum AccountWalletStatus : byte
{
    /// <summary>
    /// 未激活
    /// </summary>
    [Display(Name = "未激活")]
    UnActive = 0,
    
    /// <summary>
    /// 正常
    /// </summary>
    [Display(Name = "正常")]
    Normal = 1,
    
    /// <summary>
    /// 激活中
    /// </summary>
    [Display(Name = "激活中")]
    Activeing = 2,
    
    /// <summary>
    /// 冻结
    /// </summary>
    [Display(Name = "冻结")]
    Freeze = 3,
    
    /// <summary>
    /// 异常
    /// </summary>
    [Display(Name = "异常")]
    Exception = 4,
    
    /// <summary>
    /// 过期
    /// </summary>
    [Display(Name = "过期")]
    Exceed = 5,
}

/// <summary>
/// 钱包状态
/// </summary>
public static class AccountWalletStatusExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AccountWalletStatus @enum)
    {
        // Maps each member name to its numeric value written as decimal text, for example "Freeze"
        // to "3". The value is cast to int before ToString, so the text is a plain number and
        // never a member name.
        return new Dictionary<string,string>
        {
            {nameof(AccountWalletStatus.UnActive),((int)AccountWalletStatus.UnActive).ToString()},    //未激活
            {nameof(AccountWalletStatus.Normal),((int)AccountWalletStatus.Normal).ToString()},      //正常
            {nameof(AccountWalletStatus.Activeing),((int)AccountWalletStatus.Activeing).ToString()},    //激活中
            {nameof(AccountWalletStatus.Freeze),((int)AccountWalletStatus.Freeze).ToString()},      //冻结
            {nameof(AccountWalletStatus.Exception),((int)AccountWalletStatus.Exception).ToString()},    //异常
            {nameof(AccountWalletStatus.Exceed),((int)AccountWalletStatus.Exceed).ToString()},      //过期
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AccountWalletStatus @enum)
    {
        // Same six keys as ToDictionary, but the values stay numeric, 0 through 5 in declaration
        // order, for example "Exceed" to 5.
        return new Dictionary<string,int>
        {
            {nameof(AccountWalletStatus.UnActive),(int)AccountWalletStatus.UnActive},    //未激活
            {nameof(AccountWalletStatus.Normal),(int)AccountWalletStatus.Normal},      //正常
            {nameof(AccountWalletStatus.Activeing),(int)AccountWalletStatus.Activeing},    //激活中
            {nameof(AccountWalletStatus.Freeze),(int)AccountWalletStatus.Freeze},      //冻结
            {nameof(AccountWalletStatus.Exception),(int)AccountWalletStatus.Exception},    //异常
            {nameof(AccountWalletStatus.Exceed),(int)AccountWalletStatus.Exceed},      //过期
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AccountWalletStatus @enum)
    {
        // Keeps each value in the enum's own byte width, so entries can be assigned to byte fields
        // or columns without another cast.
        return new Dictionary<string,byte>
        {
            {nameof(AccountWalletStatus.UnActive),(byte)AccountWalletStatus.UnActive},    //未激活
            {nameof(AccountWalletStatus.Normal),(byte)AccountWalletStatus.Normal},      //正常
            {nameof(AccountWalletStatus.Activeing),(byte)AccountWalletStatus.Activeing},    //激活中
            {nameof(AccountWalletStatus.Freeze),(byte)AccountWalletStatus.Freeze},      //冻结
            {nameof(AccountWalletStatus.Exception),(byte)AccountWalletStatus.Exception},    //异常
            {nameof(AccountWalletStatus.Exceed),(byte)AccountWalletStatus.Exceed},      //过期
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AccountWalletStatus,string> ToDisplays(this AccountWalletStatus @enum)
    {
        // Table behind Display. A member added to the enum but not listed here is not an error;
        // Display falls back to ToString for it.
        return new Dictionary<AccountWalletStatus,string>
        {
            {AccountWalletStatus.UnActive,"未激活"},    //未激活
            {AccountWalletStatus.Normal,"正常"},      //正常
            {AccountWalletStatus.Activeing,"激活中"},    //激活中
            {AccountWalletStatus.Freeze,"冻结"},      //冻结
            {AccountWalletStatus.Exception,"异常"},    //异常
            {AccountWalletStatus.Exceed,"过期"},      //过期
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AccountWalletStatus @enum)
    {
        // TryGetValue picks the case. Activeing (2) is in the table and gives "激活中". A value cast
        // from a byte outside 0 to 5, say 9, is not in the table, so ToString runs and returns
        // "9".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AccountWalletStatus @enum)
    {
        // Reverse lookup from label to number, for example "冻结" gives 3. The collection
        // initializer calls Add for each entry, so if two members ever shared a label, every call
        // to this method would throw ArgumentException.
        return new Dictionary<string,int>
        {
            {"未激活",(int)AccountWalletStatus.UnActive},    //未激活
            {"正常",(int)AccountWalletStatus.Normal},      //正常
            {"激活中",(int)AccountWalletStatus.Activeing},    //激活中
            {"冻结",(int)AccountWalletStatus.Freeze},      //冻结
            {"异常",(int)AccountWalletStatus.Exception},    //异常
            {"过期",(int)AccountWalletStatus.Exceed},      //过期
        };
    }
    
}
