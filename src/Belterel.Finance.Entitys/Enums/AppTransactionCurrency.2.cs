using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 交易币种
/// </summary>
public enum AppTransactionCurrency : byte
{
    /// <summary>
    /// 人民币
    /// </summary>
    [Display(Name = "人民币")]
    CNY = 0,
    /// <summary>
    /// 美元
    /// </summary>
    [Display(Name = "美元")]
    USD = 1
}
