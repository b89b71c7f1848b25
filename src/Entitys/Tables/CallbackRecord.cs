using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Belterel.Database.Abstractions;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;

namespace Belterel.Finance.Entitys.Tables
{
    /// <summary>
    /// 回调记录表
    /// </summary>
    [Comment("回调记录表")]
    public class CallbackRecord : Base
    {
        /// <summary>
        /// 应用
        /// </summary>
        [Display(Name = "应用ID")]
        [StringLength(32)]
        [Comment("应用ID")]
        public virtual MerchantApp App { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [Display(Name = "商户订单号")]
        [StringLength(128)]
        [Comment("商户订单号")]
        public string MerchantOrderNo { get; set; }

        /// <summary>
        /// 平台订单号
        /// </summary>
        [Display(Name = "平台订单号")]
        [StringLength(128)]
        [Comment("平台订单号")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Display(Name = "状态")]
        [Comment("状态")]
        public byte Status { get; set; }

        /// <summary>
        /// 重试次数
        /// </summary>
        [Display(Name = "重试次数")]
        [Comment("重试次数")]
        public byte Retries { get; set; }

        /// <summary>
        /// 通知地址
        /// </summary>
        [Display(Name = "通知地址")]
        [Comment("通知地址")]
        [StringLength(200)]
        public string NotifyUrl { get; set; }

        /// <summary>
        /// 请求方式
        /// </summary>
        [Display(Name = "请求方式")]
        [Comment("请求方式")]
        public byte RequestMethod { get; set; }

        /// <summary>
        /// 请求内容
        /// </summary>
        [Display(Name = "请求内容")]
        [StringLength(1024)]
        [Comment("请求内容")]
        public string RequestBody { get; set; }

        /// <summary>
        /// 描述信息
        /// </summary>
        [Display(Name = "描述信息")]
        [StringLength(1000)]
        [Comment("描述信息")]
        public string Message { get; set; }

        /// <summary>
        /// 回调时间
        /// </summary>
        [Display(Name = "回调时间")]
        [Comment("回调时间")]
        public long CallbackTime { get; set; }
    }
}
