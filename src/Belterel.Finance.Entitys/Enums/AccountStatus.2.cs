using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 用户状态
/// </summary>
public enum AccountStatus
{
    /// <summary>
    /// 正常
    /// </summary>
    [Display(Name = "正常")]
    Normal =0,

    /// <summary>
    /// 冻结
    /// </summary>
    [Display(Name = "冻结")]
    Frozen =1,

    /// <summary>
    /// 异常
    /// </summary>
    [Display(Name = "异常")]
    Exception =2
}
