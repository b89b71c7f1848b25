using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 钱包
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
