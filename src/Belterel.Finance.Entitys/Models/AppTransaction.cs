/*
 * Entity Framework Core entity for one payment transaction tied to an app channel configuration.
 * It holds the merchant's, the third party's and the platform's order numbers, the amount with
 * five decimal places, and byte codes for currency, type, pay method, pay status and callback
 * status, plus callback and detail text. OrderNo has its own unique index, and a second unique
 * index covers OrderNo, MerchantOrderNo, ThirdOrderNo and Type together. GenerateNo builds OrderNo
 * from the linked AppChannel, so AppChannel must be assigned before it is called, and it must be
 * called before saving so the uniquely indexed OrderNo is filled in.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 交易流水表
    /// </summary>
    [Index(nameof(OrderNo) , nameof(MerchantOrderNo) , nameof(ThirdOrderNo) , nameof(Type) , IsUnique = true)]
    [Index(nameof(OrderNo) , IsUnique = true), Comment("交易流水表")]
    public class AppTransaction : Database.Abstractions.Base
    {
        /// <summary>
        /// 应用渠道外键
        /// </summary>
        [Display(Name="应用渠道配置ID")]
        [StringLength(32)]
        [Comment("应用渠道配置ID")]
        [Required]
        public virtual AppChannel AppChannel { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [StringLength(128)]
        [Display(Name="商户订单号")]
        [Comment("商户订单号")]
        public string MerchantOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 三方订单号
        /// </summary>
        [StringLength(128)]
        [Display(Name = "三方订单号")]
        [Comment("三方订单号")]
        public string? ThirdOrderNo { get; set; }

        /// <summary>
        /// 平台订单号
        /// </summary>
        [StringLength(64)]
        [Display(Name = "平台订单号")]
        [Comment("平台订单号")]
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 订单金额
        /// </summary>
        [Precision(18,5)]
        [Display(Name="订单金额")]
        [Comment("订单金额")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        [StringLength(3)]
        [Display(Name="币种")]
        [Comment("币种")]
        public byte Currency { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        [Display(Name="交易类型")]
        [Comment("交易类型")]
        public byte Type { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [Display(Name="支付方式")]
        [Comment("支付方式")]
        public byte PayMethod { get; set; }
        
        /// <summary>
        /// 支付状态
        /// </summary>
        [Display(Name="支付状态")]
        [Comment("支付状态")]
        public byte PayStatus { get; set; }

        /// <summary>
        /// 订单完成时间
        /// </summary>
        [Display(Name="订单完成时间")]
        [Comment("订单完成时间")]
        public DateTime? PaidTime { get; set; }


        /// <summary>
        /// 回调地址
        /// </summary>
        [Display(Name="回调地址")]
        [StringLength(1024)]
        [Comment("回调地址")]
        public string? CallbackUrl { get; set; }

        /// <summary>
        /// 订单详情
        /// </summary>
        [Display(Name="订单详情")]
        [StringLength(2096)]
        [Comment("订单详情")]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Text)]
        public string? Content { get; set; }

        /// <summary>
        /// 附加数据
        /// </summary>
        [Display(Name="附加数据")]
        [StringLength(4000)]
        [Comment("附加数据(JSON)")]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Json)]
        public string? Reserved { get; set; }


        /// <summary>
        /// 回调状态
        /// </summary>
        [Display(Name="回调状态")]
        [Comment("回调状态")]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Select)]
        public byte? CallbackStatus { get; set; }



        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name="备注")]
        [StringLength(32)]
        [Comment("备注")]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.String)]
        public string? Remark { get; set; }
        
        /// <summary>
        /// 生成订单号
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public virtual AppTransaction GenerateNo()
        {
            // The channel's CodeNumber is part of the number, so a null AppChannel throws here
            // before OrderNo is touched, leaving any earlier value in place.
            if (AppChannel is null)
                throw new ArgumentNullException(nameof(AppChannel));

            // Only the year is taken from this value, and it is the UTC year, so close to New Year
            // it can differ from the local year.
            var time = DateTime.UtcNow;
            // This is a second, separate UtcNow read in Unix milliseconds, which is 13 digits for
            // present-day dates.
            var epoch = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // Next(1, 10000) yields 1 to 9999, and "D5" pads it to five digits, so 42 becomes
            // "00042".
            var randomNumber = Random.Shared.Next(1, 10000).ToString("D5");

            // The layout is "T", a four-digit year, CodeNumber left-padded with zeros to at least
            // five characters, the epoch milliseconds and the five random digits. For example,
            // CodeNumber 12 gives "00012", and the whole string is 28 characters with a 13-digit
            // epoch, within the 64-character column. PadLeft never shortens a longer code.
            OrderNo = $"T{time:yyyy}{AppChannel.CodeNumber.ToString().PadLeft(5, '0')}{epoch}{randomNumber}";
            // Returning the same instance lets a caller chain the call onto a new transaction, for
            // example new AppTransaction { ... }.GenerateNo().
            return this;
        }
    }
}
