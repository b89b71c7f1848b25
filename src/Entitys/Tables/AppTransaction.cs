/*
 * Records a single payment transaction for an app-channel link, with merchant, platform and
 * third-party order numbers, amount, currency, type, method, status and callback address. OrderNo
 * must be unique on its own, and the four-column index also makes the combination of the three
 * order numbers and Type unique. GenerateNo fills OrderNo, and it needs the AppChannel navigation
 * loaded beforehand.
 */
using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Belterel.Database.Abstractions;

namespace Belterel.Finance.Entitys.Tables
{
    /// <summary>
    /// 交易流水表
    /// </summary>
    [Comment("交易流水表")]
    [Index(nameof(OrderNo), nameof(MerchantOrderNo), nameof(ThirdOrderNo), nameof(Type), IsUnique = true)]
    [Index(nameof(OrderNo), IsUnique = true)]
    public class AppTransaction : Base
    {
        /// <summary>
        /// Required, and GenerateNo reads its CodeNumber, so it must be loaded before an order
        /// number is generated.
        /// </summary>
        [Display(Name = "应用渠道配置ID")]
        [StringLength(32)]
        [Comment("应用渠道配置ID")]
        [Required]
        public virtual AppChannel AppChannel { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [Display(Name = "商户订单号")]
        [StringLength(128)]
        [Comment("商户订单号")]
        public string MerchantOrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 平台订单号
        /// </summary>
        [Display(Name = "平台订单号")]
        [StringLength(64)]
        [Comment("平台订单号")]
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 三方订单号
        /// </summary>
        [Display(Name = "三方订单号")]
        [StringLength(128)]
        [Comment("三方订单号")]
        public string? ThirdOrderNo { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        [Display(Name = "订单金额")]
        [Comment("订单金额")]
        [Precision(18, 5)]
        public decimal Amount { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        [Display(Name = "币种")]
        [StringLength(3)]
        [Comment("币种")]
        public byte Currency { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        [Display(Name = "交易类型")]
        [Comment("交易类型")]
        public byte Type { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [Display(Name = "支付方式")]
        [Comment("支付方式")]
        public byte PayMethod { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        [Display(Name = "支付状态")]
        [Comment("支付状态")]
        public byte PayStatus { get; set; }

        /// <summary>
        /// 订单完成时间
        /// </summary>
        [Display(Name = "订单完成时间")]
        [Comment("订单完成时间")]
        public DateTime? PaidTime { get; set; }

        /// <summary>
        /// 回调地址
        /// </summary>
        [Display(Name = "回调地址")]
        [StringLength(1024)]
        [Comment("回调地址")]
        public string? CallbackUrl { get; set; }

        /// <summary>
        /// 生成交易号
        /// </summary>
        public virtual AppTransaction GenerateNo()
        {
            // Fails fast when the channel link is not set or not loaded, because its CodeNumber
            // forms part of the number.
            if (AppChannel == null)
                throw new ArgumentNullException(nameof(AppChannel));
            // The year comes from this value, and the millisecond count comes from a separate UTC
            // read.
            var date = DateTime.UtcNow;
            long unixTimestampMilliseconds = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // r falls in 1 to 9999, so the D5 format always gives five digits with a leading zero.
            // For example, 42 becomes "00042".
            int r = Random.Shared.Next(1, 10000);
            string rnd = r.ToString("D5");
            // Builds T, then the four-digit year, then CodeNumber left-padded to five digits, then
            // the Unix milliseconds, then the random part. For example, CodeNumber 42 with r 42
            // gives "T" + yyyy + "00042" + ms + "00042". A CodeNumber above 99999 is not
            // truncated, so the result gets longer. A clash with an existing OrderNo is rejected
            // by the unique index when saved.
            OrderNo = $"T{date:yyyy}{AppChannel.CodeNumber.ToString().PadLeft(5, '0')}{unixTimestampMilliseconds}{rnd}";
            // Returns the same instance so calls can be chained, for example new
            // AppTransaction{...}.GenerateNo().
            return this;
        }
    }
}
