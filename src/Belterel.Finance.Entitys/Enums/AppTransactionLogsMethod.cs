/*
 * Defines four byte-backed request kinds, Submit 0, Post 1, Query 2 and Get 3, and extensions that
 * list them by name, number and label. Here the label of each member equals its name, so the
 * name-keyed tables and the label-keyed table carry the same keys. Every table is a new dictionary
 * per call and does not depend on the receiver.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 请求方式
/// </summary>
public enum AppTransactionLogsMethod : byte
{
    /// <summary>
    /// Submit
    /// </summary>
    [Display(Name = "Submit")]
    Submit = 0,
    
    /// <summary>
    /// Post
    /// </summary>
    [Display(Name = "Post")]
    Post = 1,
    
    /// <summary>
    /// Query
    /// </summary>
    [Display(Name = "Query")]
    Query = 2,
    
    /// <summary>
    /// Get
    /// </summary>
    [Display(Name = "Get")]
    Get = 3,
}

/// <summary>
/// 请求方式
/// </summary>
public static class AppTransactionLogsMethodExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppTransactionLogsMethod @enum)
    {
        // Gives four entries, from "Submit" to "0" through "Get" to "3", with the numbers as text.
        return new Dictionary<string,string>
        {
            {nameof(AppTransactionLogsMethod.Submit),((int)AppTransactionLogsMethod.Submit).ToString()},    //Submit
            {nameof(AppTransactionLogsMethod.Post),((int)AppTransactionLogsMethod.Post).ToString()},      //Post
            {nameof(AppTransactionLogsMethod.Query),((int)AppTransactionLogsMethod.Query).ToString()},    //Query
            {nameof(AppTransactionLogsMethod.Get),((int)AppTransactionLogsMethod.Get).ToString()},      //Get
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppTransactionLogsMethod @enum)
    {
        // Numeric form of the same four entries, 0 to 3 in declaration order.
        return new Dictionary<string,int>
        {
            {nameof(AppTransactionLogsMethod.Submit),(int)AppTransactionLogsMethod.Submit},    //Submit
            {nameof(AppTransactionLogsMethod.Post),(int)AppTransactionLogsMethod.Post},      //Post
            {nameof(AppTransactionLogsMethod.Query),(int)AppTransactionLogsMethod.Query},    //Query
            {nameof(AppTransactionLogsMethod.Get),(int)AppTransactionLogsMethod.Get},      //Get
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppTransactionLogsMethod @enum)
    {
        // Same values as ToIntegers, narrowed to byte to match the enum's storage type.
        return new Dictionary<string,byte>
        {
            {nameof(AppTransactionLogsMethod.Submit),(byte)AppTransactionLogsMethod.Submit},    //Submit
            {nameof(AppTransactionLogsMethod.Post),(byte)AppTransactionLogsMethod.Post},      //Post
            {nameof(AppTransactionLogsMethod.Query),(byte)AppTransactionLogsMethod.Query},    //Query
            {nameof(AppTransactionLogsMethod.Get),(byte)AppTransactionLogsMethod.Get},      //Get
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppTransactionLogsMethod,string> ToDisplays(this AppTransactionLogsMethod @enum)
    {
        // Each label is the member name itself, so for defined members the label and ToString
        // produce the same text.
        return new Dictionary<AppTransactionLogsMethod,string>
        {
            {AppTransactionLogsMethod.Submit,"Submit"},    //Submit
            {AppTransactionLogsMethod.Post,"Post"},      //Post
            {AppTransactionLogsMethod.Query,"Query"},    //Query
            {AppTransactionLogsMethod.Get,"Get"},      //Get
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppTransactionLogsMethod @enum)
    {
        // The label table matches the names, and the fallback is ToString, so this returns the
        // same string as ToString for every input. Query gives "Query", and
        // (AppTransactionLogsMethod)8 gives "8".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppTransactionLogsMethod @enum)
    {
        // Because the labels equal the names, this yields the same pairs as ToIntegers, for
        // example "Post" to 1.
        return new Dictionary<string,int>
        {
            {"Submit",(int)AppTransactionLogsMethod.Submit},    //Submit
            {"Post",(int)AppTransactionLogsMethod.Post},      //Post
            {"Query",(int)AppTransactionLogsMethod.Query},    //Query
            {"Get",(int)AppTransactionLogsMethod.Get},      //Get
        };
    }
    
}
