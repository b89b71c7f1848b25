using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 账户类型
/// </summary>
public enum AccountType
{
    /// <summary>
    /// 自然人
    /// </summary>
    [Display(Name = "自然人")]
    Natural =0,

    /// <summary>
    /// 机器人
    /// </summary>
    [Display(Name = "机器人")]
    Robot =1
}
