using System.ComponentModel.DataAnnotations;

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
