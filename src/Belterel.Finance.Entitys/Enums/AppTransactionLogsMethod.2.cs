using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 请求方式
/// </summary>
public enum AppTransactionLogsMethod : byte
{
    /// <summary>
    /// Submit
    /// </summary>
    [Display(Name = "Submit")]
    Submit = 0,

    /// <summary>
    /// Post
    /// </summary>
    [Display(Name = "Post")]
    Post = 1,

    /// <summary>
    /// Query
    /// </summary>
    [Display(Name = "Query")]
    Query = 2,

    /// <summary>
    /// Get
    /// </summary>
    [Display(Name = "Get")]
    Get = 3
}
