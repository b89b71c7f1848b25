using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 应用通道状态
/// </summary>
public enum AppChannelStatus : byte
{
    /// <summary>
    /// 禁用
    /// </summary>
    [Display(Name = "禁用")]
    Disabled = 0,

    /// <summary>
    /// 启用
    /// </summary>
    [Display(Name = "启用")]
    Enable = 1
}
