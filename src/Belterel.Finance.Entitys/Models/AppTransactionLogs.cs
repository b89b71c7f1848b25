using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 交易接口日志表
    /// </summary>
    [Index(nameof(OrderNo), "TransactionID")]
    [Comment("交易接口日志表")]
    public class AppTransactionLogs : Database.Abstractions.Base
    {
        /// <summary>
        /// 交易流水外键
        /// </summary>
        [Display(Name = "交易流水ID"), StringLength(32)]
        [Comment("交易流水ID")]
        [Required]
        public virtual AppTransaction Transaction { get; set; }

        /// <summary>
        /// 应用名称
        /// </summary>
        [Display(Name="应用名称")]
        [StringLength(32)]
        [Comment("应用名称")]
        public string AppName { get; set; } = string.Empty;

        /// <summary>
        /// 渠道名称
        /// </summary>
        [Display(Name="渠道名称")]
        [StringLength(200)]
        [Comment("渠道名称")]
        public string ChannelName { get; set; } = string.Empty;

        /// <summary>
        /// IP地址
        /// </summary>
        [Display(Name="应用IP")]
        [StringLength(32)]
        [Comment("应用IP")]
        public string? IP { get; set; }

        /// <summary>
        /// 平台订单号
        /// </summary>
        [Display(Name="平台订单号")]
        [StringLength(64)]
        [Required]
        [Comment("平台订单号")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 请求方式
        /// </summary>
        [Display(Name="请求方式")]
        [Comment("请求方式")]
        public byte Method { get; set; }

        /// <summary>
        /// 数据内容
        /// </summary>
        [Display(Name="数据内容")]
        [StringLength(2096)]
        [Comment("数据内容")]
        public string Data { get; set; }

        /// <summary>
        /// 响应结果
        /// </summary>
        [Display(Name="响应结果")]
        [Comment("响应结果")]
        public byte Result { get; set; }
    }
}
