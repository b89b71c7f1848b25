using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统日志
/// </summary>
public class SystemLog : Base
{
    /// <summary>
    /// 异常跟踪
    /// </summary>
    [Comment("跟踪信息")]
    [Display(Name = "跟踪信息")]
    [BelterelType(BelterelDataType.TEXT)]
    [StringLength(3000)]
    public string? StackTrace { get; set; }

    /// <summary>
    /// 异常源代码
    /// </summary>
    [Comment("源码")]
    [Display(Name = "源码")]
    [BelterelType(BelterelDataType.TEXT)]
    [StringLength(3000)]
    public string? Source { get; set; }

    /// <summary>
    /// 异常数据
    /// </summary>
    [Comment("数据")]
    [Display(Name = "数据")]
    [BelterelType(BelterelDataType.TEXT)]
    public string? Data { get; set; }

    /// <summary>
    /// 帮助链接
    /// </summary>
    [Comment("帮助链接")]
    [Display(Name = "帮助链接")]
    [StringLength(1024)]
    [BelterelType(BelterelDataType.STR)]
    public string? HelpLink { get; set; }

    /// <summary>
    /// 日志等级
    /// </summary>
    [Comment("日志等级")]
    [Display(Name = "日志等级")]
    [BelterelType(BelterelDataType.LEVEL)]
    public LogLevel Level { get; set; } = LogLevel.None;

    /// <summary>
    /// 事件id
    /// </summary>
    [Comment("事件ID")]
    [Display(Name = "事件ID")]
    [StringLength(64)]
    [BelterelType(BelterelDataType.STR)]
    public string EventId { get; set; } = string.Empty;

    /// <summary>
    /// 日志消息
    /// </summary>
    [Comment("消息")]
    [Display(Name = "消息")]
    [BelterelType(BelterelDataType.TEXT)]
    public string Message { get; set; } = string.Empty;

    /// <summary>
    /// 平台
    /// </summary>
    [Comment("平台")]
    [Display(Name = "平台")]
    [StringLength(64)]
    [BelterelType(BelterelDataType.STR)]
    public string Platfrom { get; set; } = Environment.OSVersion.ToString();

    /// <summary>
    /// 子消息
    /// </summary>
    [Comment("子消息")]
    [Display(Name = "子消息")]
    [BelterelType(BelterelDataType.TEXT)]
    public string? InnerMessage { get; set; } = string.Empty;
}
