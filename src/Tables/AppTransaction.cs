/*
 * Stores one transaction per row, tying a merchant's order to an app-channel configuration. Each
 * row keeps the platform and third-party order numbers, amount, currency, type, method and status
 * bytes, completion time and callback URL. OrderNo and MerchantOrderNo each carry their own unique
 * index. Nullable reference annotations are in force in this file, so only AppChannel is declared
 * non-nullable, and it is also the only Required column. AppTransactionExtensions.ToPropertys
 * exposes the eleven columns as EntityProperty descriptors that callers can filter by name.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Belterel.Finance.Entitys.Enums;
using Belterel.Extensions.EnumExtensions;
using System.ComponentModel.DataAnnotations;
using Belterel.Finance.Entitys.SystemTables;
using Belterel.Database.Abstractions;
using System.Collections.Generic;
using System.Linq;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys.Tables
{
	#region AppTransaction - 应用交易记录表
	/// <summary>
	/// Both unique indexes span the whole table, so MerchantOrderNo must be distinct across all
	/// merchants and apps, not per app. How several NULL order numbers are treated under these
	/// indexes depends on the database provider. Amount uses precision (20, 6): up to 14 integer
	/// digits and 6 decimals, e.g. 12345678901234.123456. Currency is capped at 3 characters, which
	/// fits three-letter codes such as USD.
	/// </summary>
	[Comment($"应用交易记录表")]
	[Index(nameof(OrderNo), IsUnique = true)]
	[Index(nameof(MerchantOrderNo), IsUnique = true)]
	public class AppTransaction : Base
	{
		/// <summary>
		///  应用渠道配置ID
		/// </summary>
		[Comment("应用渠道配置ID")]
		[Display(Name = "应用渠道配置ID")]
		[Required]
		[StringLength(32)]
		public string AppChannel { get; set; }

		/// <summary>
		///  商户订单号
		/// </summary>
		[Comment("商户订单号")]
		[Display(Name = "商户订单号")]
		[StringLength(128)]
		public string? MerchantOrderNo { get; set; }

		/// <summary>
		///  平台订单号
		/// </summary>
		[Comment("平台订单号")]
		[Display(Name = "平台订单号")]
		[StringLength(64)]
		public string? OrderNo { get; set; }

		/// <summary>
		///  三方订单号
		/// </summary>
		[Comment("三方订单号")]
		[Display(Name = "三方订单号")]
		[StringLength(128)]
		public string? ThirdOrderNo { get; set; }

		/// <summary>
		///  订单金额
		/// </summary>
		[Comment("订单金额")]
		[Display(Name = "订单金额")]
		[Precision(20, 6)]
		public decimal? Amount { get; set; }

		/// <summary>
		///  币种
		/// </summary>
		[Comment("币种")]
		[Display(Name = "币种")]
		[StringLength(3)]
		public string? Currency { get; set; }

		/// <summary>
		///  交易类型
		/// </summary>
		[Comment("交易类型")]
		[Display(Name = "交易类型")]
		public byte? Type { get; set; }

		/// <summary>
		///  支付方式
		/// </summary>
		[Comment("支付方式")]
		[Display(Name = "支付方式")]
		public byte? PayMethod { get; set; }

		/// <summary>
		///  支付状态
		/// </summary>
		[Comment("支付状态")]
		[Display(Name = "支付状态")]
		public byte? PayStatus { get; set; }

		/// <summary>
		///  订单完成时间
		/// </summary>
		[Comment("订单完成时间")]
		[Display(Name = "订单完成时间")]
		public DateTime? PaidTime { get; set; }

		/// <summary>
		///  回调地址
		/// </summary>
		[Comment("回调地址")]
		[Display(Name = "回调地址")]
		[StringLength(1024)]
		public string? CallbackUrl { get; set; }
	}
	#endregion

	/// <summary>
	/// Holds the field-descriptor builder for AppTransaction, used as an extension method on an
	/// instance.
	/// </summary>
	public static class AppTransactionExtensions
	{
	#region ToPropertys-AppTransaction
		/// <summary>
		/// Netor生成属性-AppTransaction
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this AppTransaction entity,params string[] ignoredNames)
		{
			// Descriptors follow the declaration order of the entity's properties, and filtering
			// is deferred until enumeration. For example, ToPropertys("CallbackUrl", "PaidTime")
			// yields nine descriptors ending with PayStatus. Names that match no descriptor are
			// ignored, and duplicates in ignoredNames have no extra effect.
			return new List<EntityProperty>() 
			{
				new EntityProperty()
				{
					// Only AppChannel is flagged Required. Length copies each StringLength (32,
					// 128, 64, 128, 3 and 1024) and is null for the non-string columns. Every
					// descriptor, including the decimal Amount, the three byte codes and the
					// DateTime PaidTime, is typed Text.
					Name = "AppChannel",
					Comment = "应用渠道配置ID",
					Display = "应用渠道配置ID",
					Discription = null,
					Required = true,
					Length = 32,
					Type = BelterelDataType.Text,
					Value = entity.AppChannel,
				},
				new EntityProperty()
				{
					Name = "MerchantOrderNo",
					Comment = "商户订单号",
					Display = "商户订单号",
					Discription = null,
					Required = false,
					Length = 128,
					Type = BelterelDataType.Text,
					Value = entity.MerchantOrderNo,
				},
				new EntityProperty()
				{
					Name = "OrderNo",
					Comment = "平台订单号",
					Display = "平台订单号",
					Discription = null,
					Required = false,
					Length = 64,
					Type = BelterelDataType.Text,
					Value = entity.OrderNo,
				},
				new EntityProperty()
				{
					Name = "ThirdOrderNo",
					Comment = "三方订单号",
					Display = "三方订单号",
					Discription = null,
					Required = false,
					Length = 128,
					Type = BelterelDataType.Text,
					Value = entity.ThirdOrderNo,
				},
				new EntityProperty()
				{
					Name = "Amount",
					Comment = "订单金额",
					Display = "订单金额",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Amount,
				},
				new EntityProperty()
				{
					Name = "Currency",
					Comment = "币种",
					Display = "币种",
					Discription = null,
					Required = false,
					Length = 3,
					Type = BelterelDataType.Text,
					Value = entity.Currency,
				},
				new EntityProperty()
				{
					Name = "Type",
					Comment = "交易类型",
					Display = "交易类型",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Type,
				},
				new EntityProperty()
				{
					Name = "PayMethod",
					Comment = "支付方式",
					Display = "支付方式",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.PayMethod,
				},
				new EntityProperty()
				{
					Name = "PayStatus",
					Comment = "支付状态",
					Display = "支付状态",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.PayStatus,
				},
				new EntityProperty()
				{
					Name = "PaidTime",
					Comment = "订单完成时间",
					Display = "订单完成时间",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.PaidTime,
				},
				new EntityProperty()
				{
					Name = "CallbackUrl",
					Comment = "回调地址",
					Display = "回调地址",
					Discription = null,
					Required = false,
					Length = 1024,
					Type = BelterelDataType.Text,
					Value = entity.CallbackUrl,
				},
			}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));

		}
	#endregion
	}
}
