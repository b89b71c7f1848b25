/*
 * Defines eleven byte-backed transaction types numbered 0 to 10, from Payment to Refer, together
 * with extension methods that expose them as tables of names, numbers and Chinese labels. Each
 * table is a new dictionary built from constants on every call, so the receiver is ignored
 * everywhere except Display, which resolves it through ToDisplays. The label for Refer is the
 * four-character text from its [Display] attribute, not the shorter text in its summary, and the
 * label tables repeat that attribute text. Adding a member means adding a row to each of the six
 * methods below.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 交易类型
/// </summary>
public enum AppTransactionType : byte
{
    /// <summary>
    /// 支付
    /// </summary>
    [Display(Name = "支付")]
    Payment = 0,
    
    /// <summary>
    /// 退款
    /// </summary>
    [Display(Name = "退款")]
    Refund = 1,
    
    /// <summary>
    /// 转账
    /// </summary>
    [Display(Name = "转账")]
    Transfer = 2,
    
    /// <summary>
    /// 购物
    /// </summary>
    [Display(Name = "购物")]
    Shopping = 3,
    
    /// <summary>
    /// 充值
    /// </summary>
    [Display(Name = "充值")]
    Recharge = 4,
    
    /// <summary>
    /// 提现
    /// </summary>
    [Display(Name = "提现")]
    TakeOut = 5,
    
    /// <summary>
    /// 佣金
    /// </summary>
    [Display(Name = "佣金")]
    Brokerage = 6,
    
    /// <summary>
    /// 分红
    /// </summary>
    [Display(Name = "分红")]
    Dividends = 7,
    
    /// <summary>
    /// 收款
    /// </summary>
    [Display(Name = "收款")]
    Receive = 8,
    
    /// <summary>
    /// 冲正
    /// </summary>
    [Display(Name = "冲正")]
    Reback = 9,
    
    /// <summary>
    /// 推荐
    /// </summary>
    [Display(Name = "推荐收益")]
    Refer = 10,
}

/// <summary>
/// 交易类型
/// </summary>
public static class AppTransactionTypeExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppTransactionType @enum)
    {
        // Eleven name-to-text entries; for example "Reback" maps to "9" and "Refer" maps to "10",
        // so a value can take two characters as text.
        return new Dictionary<string,string>
        {
            {nameof(AppTransactionType.Payment),((int)AppTransactionType.Payment).ToString()},    //支付
            {nameof(AppTransactionType.Refund),((int)AppTransactionType.Refund).ToString()},      //退款
            {nameof(AppTransactionType.Transfer),((int)AppTransactionType.Transfer).ToString()},    //转账
            {nameof(AppTransactionType.Shopping),((int)AppTransactionType.Shopping).ToString()},      //购物
            {nameof(AppTransactionType.Recharge),((int)AppTransactionType.Recharge).ToString()},      //充值
            {nameof(AppTransactionType.TakeOut),((int)AppTransactionType.TakeOut).ToString()},    //提现
            {nameof(AppTransactionType.Brokerage),((int)AppTransactionType.Brokerage).ToString()},    //佣金
            {nameof(AppTransactionType.Dividends),((int)AppTransactionType.Dividends).ToString()},      //分红
            {nameof(AppTransactionType.Receive),((int)AppTransactionType.Receive).ToString()},    //收款
            {nameof(AppTransactionType.Reback),((int)AppTransactionType.Reback).ToString()},      //冲正
            {nameof(AppTransactionType.Refer),((int)AppTransactionType.Refer).ToString()},      //推荐收益
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppTransactionType @enum)
    {
        // Same eleven keys with int values; "TakeOut" gives 5 and "Dividends" gives 7.
        return new Dictionary<string,int>
        {
            {nameof(AppTransactionType.Payment),(int)AppTransactionType.Payment},    //支付
            {nameof(AppTransactionType.Refund),(int)AppTransactionType.Refund},      //退款
            {nameof(AppTransactionType.Transfer),(int)AppTransactionType.Transfer},    //转账
            {nameof(AppTransactionType.Shopping),(int)AppTransactionType.Shopping},      //购物
            {nameof(AppTransactionType.Recharge),(int)AppTransactionType.Recharge},      //充值
            {nameof(AppTransactionType.TakeOut),(int)AppTransactionType.TakeOut},    //提现
            {nameof(AppTransactionType.Brokerage),(int)AppTransactionType.Brokerage},    //佣金
            {nameof(AppTransactionType.Dividends),(int)AppTransactionType.Dividends},      //分红
            {nameof(AppTransactionType.Receive),(int)AppTransactionType.Receive},    //收款
            {nameof(AppTransactionType.Reback),(int)AppTransactionType.Reback},      //冲正
            {nameof(AppTransactionType.Refer),(int)AppTransactionType.Refer},      //推荐收益
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppTransactionType @enum)
    {
        // Byte-typed copy of ToIntegers; the largest value, 10, fits easily in the byte range.
        return new Dictionary<string,byte>
        {
            {nameof(AppTransactionType.Payment),(byte)AppTransactionType.Payment},    //支付
            {nameof(AppTransactionType.Refund),(byte)AppTransactionType.Refund},      //退款
            {nameof(AppTransactionType.Transfer),(byte)AppTransactionType.Transfer},    //转账
            {nameof(AppTransactionType.Shopping),(byte)AppTransactionType.Shopping},      //购物
            {nameof(AppTransactionType.Recharge),(byte)AppTransactionType.Recharge},      //充值
            {nameof(AppTransactionType.TakeOut),(byte)AppTransactionType.TakeOut},    //提现
            {nameof(AppTransactionType.Brokerage),(byte)AppTransactionType.Brokerage},    //佣金
            {nameof(AppTransactionType.Dividends),(byte)AppTransactionType.Dividends},      //分红
            {nameof(AppTransactionType.Receive),(byte)AppTransactionType.Receive},    //收款
            {nameof(AppTransactionType.Reback),(byte)AppTransactionType.Reback},      //冲正
            {nameof(AppTransactionType.Refer),(byte)AppTransactionType.Refer},      //推荐收益
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppTransactionType,string> ToDisplays(this AppTransactionType @enum)
    {
        // Label table that Display reads. Refer maps to "推荐收益", which matches its [Display] name
        // rather than its summary.
        return new Dictionary<AppTransactionType,string>
        {
            {AppTransactionType.Payment,"支付"},    //支付
            {AppTransactionType.Refund,"退款"},      //退款
            {AppTransactionType.Transfer,"转账"},    //转账
            {AppTransactionType.Shopping,"购物"},      //购物
            {AppTransactionType.Recharge,"充值"},      //充值
            {AppTransactionType.TakeOut,"提现"},    //提现
            {AppTransactionType.Brokerage,"佣金"},    //佣金
            {AppTransactionType.Dividends,"分红"},      //分红
            {AppTransactionType.Receive,"收款"},    //收款
            {AppTransactionType.Reback,"冲正"},      //冲正
            {AppTransactionType.Refer,"推荐收益"},      //推荐收益
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppTransactionType @enum)
    {
        // Brokerage (6) gives "佣金". A cast value outside 0 to 10, such as 11, misses the table and
        // prints as "11".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppTransactionType @enum)
    {
        // Maps each of the eleven labels back to its number, for example "冲正" to 9. The labels
        // must stay unique, because the initializer's Add would otherwise throw on every call.
        return new Dictionary<string,int>
        {
            {"支付",(int)AppTransactionType.Payment},    //支付
            {"退款",(int)AppTransactionType.Refund},      //退款
            {"转账",(int)AppTransactionType.Transfer},    //转账
            {"购物",(int)AppTransactionType.Shopping},      //购物
            {"充值",(int)AppTransactionType.Recharge},      //充值
            {"提现",(int)AppTransactionType.TakeOut},    //提现
            {"佣金",(int)AppTransactionType.Brokerage},    //佣金
            {"分红",(int)AppTransactionType.Dividends},      //分红
            {"收款",(int)AppTransactionType.Receive},    //收款
            {"冲正",(int)AppTransactionType.Reback},      //冲正
            {"推荐收益",(int)AppTransactionType.Refer},      //推荐收益
        };
    }
    
}
