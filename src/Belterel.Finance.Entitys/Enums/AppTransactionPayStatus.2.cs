using System.ComponentModel.DataAnnotations;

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
    Cancel = 7
}
