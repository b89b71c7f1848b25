using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 请求的结果
/// </summary>
public enum AppTransactionLogsResult : byte
{
    /// <summary>
    /// 提交上游
    /// </summary>
    [Display(Name = "提交上游")]
    SubmitUp = 0,
    /// <summary>
    /// 上游返回
    /// </summary>
    [Display(Name = "上游返回")]
    UpResult = 1
}
