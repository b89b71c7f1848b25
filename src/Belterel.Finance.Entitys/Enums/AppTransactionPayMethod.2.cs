using System.ComponentModel.DataAnnotations;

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
    System = 7
}
