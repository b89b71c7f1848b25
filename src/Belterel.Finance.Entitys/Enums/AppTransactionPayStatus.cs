/*
 * Defines eight byte-backed payment status values, Wait 0 through Cancel 7, and an extension class
 * that lists them as tables of names, numbers and Chinese labels. The tables are rebuilt from
 * constants on each call and do not look at the receiver. Display alone takes the receiver into
 * account, by looking it up in ToDisplays and falling back to ToString. Label text lives in two
 * hand-written tables here, separate from the [Display] attributes, so a change has to touch all
 * three places.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 支付状态
/// </summary>
public enum AppTransactionPayStatus : byte
{
    /// <summary>
    /// 待付款
    /// </summary>
    [Display(Name = "待付款")]
    Wait = 0,
    
    /// <summary>
    /// 已提交
    /// </summary>
    [Display(Name = "已提交")]
    Submit = 1,
    
    /// <summary>
    /// 成功
    /// </summary>
    [Display(Name = "成功")]
    Success = 2,
    
    /// <summary>
    /// 错误
    /// </summary>
    [Display(Name = "错误")]
    Error = 3,
    
    /// <summary>
    /// 退回
    /// </summary>
    [Display(Name = "退回")]
    Retun = 4,
    
    /// <summary>
    /// 超时
    /// </summary>
    [Display(Name = "超时")]
    OverTime = 5,
    
    /// <summary>
    /// 结算中
    /// </summary>
    [Display(Name = "结算中")]
    Clearing = 6,
    
    /// <summary>
    /// 取消
    /// </summary>
    [Display(Name = "取消")]
    Cancel = 7,
}

/// <summary>
/// 支付状态
/// </summary>
public static class AppTransactionPayStatusExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppTransactionPayStatus @enum)
    {
        // Eight name-to-text entries; for example "Clearing" maps to "6" and "Retun" maps to "4",
        // with keys spelled exactly as the members.
        return new Dictionary<string,string>
        {
            {nameof(AppTransactionPayStatus.Wait),((int)AppTransactionPayStatus.Wait).ToString()},    //待付款
            {nameof(AppTransactionPayStatus.Submit),((int)AppTransactionPayStatus.Submit).ToString()},      //已提交
            {nameof(AppTransactionPayStatus.Success),((int)AppTransactionPayStatus.Success).ToString()},    //成功
            {nameof(AppTransactionPayStatus.Error),((int)AppTransactionPayStatus.Error).ToString()},      //错误
            {nameof(AppTransactionPayStatus.Retun),((int)AppTransactionPayStatus.Retun).ToString()},      //退回
            {nameof(AppTransactionPayStatus.OverTime),((int)AppTransactionPayStatus.OverTime).ToString()},    //超时
            {nameof(AppTransactionPayStatus.Clearing),((int)AppTransactionPayStatus.Clearing).ToString()},    //结算中
            {nameof(AppTransactionPayStatus.Cancel),((int)AppTransactionPayStatus.Cancel).ToString()},      //取消
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppTransactionPayStatus @enum)
    {
        // Numeric form of the same eight keys; "Success" gives 2 and "Cancel" gives 7.
        return new Dictionary<string,int>
        {
            {nameof(AppTransactionPayStatus.Wait),(int)AppTransactionPayStatus.Wait},    //待付款
            {nameof(AppTransactionPayStatus.Submit),(int)AppTransactionPayStatus.Submit},      //已提交
            {nameof(AppTransactionPayStatus.Success),(int)AppTransactionPayStatus.Success},    //成功
            {nameof(AppTransactionPayStatus.Error),(int)AppTransactionPayStatus.Error},      //错误
            {nameof(AppTransactionPayStatus.Retun),(int)AppTransactionPayStatus.Retun},      //退回
            {nameof(AppTransactionPayStatus.OverTime),(int)AppTransactionPayStatus.OverTime},    //超时
            {nameof(AppTransactionPayStatus.Clearing),(int)AppTransactionPayStatus.Clearing},    //结算中
            {nameof(AppTransactionPayStatus.Cancel),(int)AppTransactionPayStatus.Cancel},      //取消
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppTransactionPayStatus @enum)
    {
        // Same pairs as ToIntegers, but typed as byte, the enum's underlying type.
        return new Dictionary<string,byte>
        {
            {nameof(AppTransactionPayStatus.Wait),(byte)AppTransactionPayStatus.Wait},    //待付款
            {nameof(AppTransactionPayStatus.Submit),(byte)AppTransactionPayStatus.Submit},      //已提交
            {nameof(AppTransactionPayStatus.Success),(byte)AppTransactionPayStatus.Success},    //成功
            {nameof(AppTransactionPayStatus.Error),(byte)AppTransactionPayStatus.Error},      //错误
            {nameof(AppTransactionPayStatus.Retun),(byte)AppTransactionPayStatus.Retun},      //退回
            {nameof(AppTransactionPayStatus.OverTime),(byte)AppTransactionPayStatus.OverTime},    //超时
            {nameof(AppTransactionPayStatus.Clearing),(byte)AppTransactionPayStatus.Clearing},    //结算中
            {nameof(AppTransactionPayStatus.Cancel),(byte)AppTransactionPayStatus.Cancel},      //取消
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppTransactionPayStatus,string> ToDisplays(this AppTransactionPayStatus @enum)
    {
        // Labels returned by Display; they match the [Display] names only because both were
        // written out with the same text.
        return new Dictionary<AppTransactionPayStatus,string>
        {
            {AppTransactionPayStatus.Wait,"待付款"},    //待付款
            {AppTransactionPayStatus.Submit,"已提交"},      //已提交
            {AppTransactionPayStatus.Success,"成功"},    //成功
            {AppTransactionPayStatus.Error,"错误"},      //错误
            {AppTransactionPayStatus.Retun,"退回"},      //退回
            {AppTransactionPayStatus.OverTime,"超时"},    //超时
            {AppTransactionPayStatus.Clearing,"结算中"},    //结算中
            {AppTransactionPayStatus.Cancel,"取消"},      //取消
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppTransactionPayStatus @enum)
    {
        // OverTime (5) gives "超时". A status byte not defined here, such as 12, is missing from the
        // table, so the result is "12".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppTransactionPayStatus @enum)
    {
        // Reverse map from label to stored number, for example "已提交" to 1; every label must stay
        // unique, or the Add inside the initializer throws.
        return new Dictionary<string,int>
        {
            {"待付款",(int)AppTransactionPayStatus.Wait},    //待付款
            {"已提交",(int)AppTransactionPayStatus.Submit},      //已提交
            {"成功",(int)AppTransactionPayStatus.Success},    //成功
            {"错误",(int)AppTransactionPayStatus.Error},      //错误
            {"退回",(int)AppTransactionPayStatus.Retun},      //退回
            {"超时",(int)AppTransactionPayStatus.OverTime},    //超时
            {"结算中",(int)AppTransactionPayStatus.Clearing},    //结算中
            {"取消",(int)AppTransactionPayStatus.Cancel},      //取消
        };
    }
    
}
