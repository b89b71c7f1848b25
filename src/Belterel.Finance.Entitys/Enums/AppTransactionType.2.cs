using System.ComponentModel.DataAnnotations;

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
    /// 推荐收益
    /// </summary>
    [Display(Name = "推荐收益")]
    Refer = 10
}
