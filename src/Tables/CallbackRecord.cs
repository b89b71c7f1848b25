/*
 * Records callback notifications. Each row keeps the app ID, the merchant and platform order
 * numbers, a status byte, a retry count, the target URL, a request-method byte, the request body,
 * a message and the callback time. Every column is nullable, so a freshly constructed record has
 * Retries as null rather than 0. The index on OrderNo is deliberately non-unique, allowing any
 * number of rows per order while still indexing lookups by it.
 * CallbackRecordExtensions.ToPropertys exposes the ten columns as EntityProperty descriptors
 * filtered by the caller's ignore list.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Belterel.Extensions.EnumExtensions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys.SystemTables;
using Belterel.Finance.Entitys.Enums;
using System;
using Belterel.Database.Abstractions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;

namespace Belterel.Finance.Entitys.Tables
{

	#region CallbackRecord - 回调记录表
	/// <summary>
	/// OrderNo here allows 128 characters against 64 in AppTransaction, so any platform order
	/// number stored there fits. NotifyUrl is limited to 200 characters, RequestBody to 1024 and
	/// Message to 1000. Longer values exceed the declared column lengths.
	/// </summary>
	[Comment($"回调记录表")]
	[Index(nameof(OrderNo), IsUnique = false)]
	public class CallbackRecord : Base
	{
		/// <summary>
		///  应用ID
		/// </summary>
		[Comment("应用ID")]
		[Display(Name = "应用ID")]
		[StringLength(32)]
		public string? App { get; set; }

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
		[StringLength(128)]
		public string? OrderNo { get; set; }

		/// <summary>
		///  状态
		/// </summary>
		[Comment("状态")]
		[Display(Name = "状态")]
		public byte? Status { get; set; }

		/// <summary>
		///  重试次数
		/// </summary>
		[Comment("重试次数")]
		[Display(Name = "重试次数")]
		public int? Retries { get; set; }

		/// <summary>
		///  通知地址
		/// </summary>
		[Comment("通知地址")]
		[Display(Name = "通知地址")]
		[StringLength(200)]
		public string? NotifyUrl { get; set; }

		/// <summary>
		///  请求方式
		/// </summary>
		[Comment("请求方式")]
		[Display(Name = "请求方式")]
		public byte? RequestMethod { get; set; }

		/// <summary>
		///  请求内容
		/// </summary>
		[Comment("请求内容")]
		[Display(Name = "请求内容")]
		[StringLength(1024)]
		public string? RequestBody { get; set; }

		/// <summary>
		///  描述信息
		/// </summary>
		[Comment("描述信息")]
		[Display(Name = "描述信息")]
		[StringLength(1000)]
		public string? Message { get; set; }

		/// <summary>
		///  回调时间
		/// </summary>
		[Comment("回调时间")]
		[Display(Name = "回调时间")]
		public DateTime? CallbackTime { get; set; }
	}
	#endregion
	/// <summary>
	/// Holds the field-descriptor builder for CallbackRecord, used as an extension method on an
	/// instance.
	/// </summary>
	public static class CallbackRecordExtensions
	{
	#region ToPropertys-CallbackRecord
		/// <summary>
		/// Netor生成属性-CallbackRecord
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this CallbackRecord entity,params string[] ignoredNames)
		{
			// All ten descriptors are created on each call, and the Where filter runs lazily when
			// the sequence is enumerated. ToPropertys("RequestBody", "Message") therefore yields
			// eight entries, from App through RequestMethod plus CallbackTime. With no arguments,
			// the params array is empty and nothing is removed.
			return new List<EntityProperty>() 
			{
				new EntityProperty()
				{
					// No descriptor here is Required, matching the absence of Required attributes
					// on the entity. Length is set only for the string columns (32, 128, 128, 200,
					// 1024 and 1000). All entries use the Text type, including Status, Retries,
					// RequestMethod and CallbackTime.
					Name = "App",
					Comment = "应用ID",
					Display = "应用ID",
					Discription = null,
					Required = false,
					Length = 32,
					Type = BelterelDataType.Text,
					Value = entity.App,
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
					Length = 128,
					Type = BelterelDataType.Text,
					Value = entity.OrderNo,
				},
				new EntityProperty()
				{
					Name = "Status",
					Comment = "状态",
					Display = "状态",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Status,
				},
				new EntityProperty()
				{
					Name = "Retries",
					Comment = "重试次数",
					Display = "重试次数",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Retries,
				},
				new EntityProperty()
				{
					Name = "NotifyUrl",
					Comment = "通知地址",
					Display = "通知地址",
					Discription = null,
					Required = false,
					Length = 200,
					Type = BelterelDataType.Text,
					Value = entity.NotifyUrl,
				},
				new EntityProperty()
				{
					Name = "RequestMethod",
					Comment = "请求方式",
					Display = "请求方式",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.RequestMethod,
				},
				new EntityProperty()
				{
					Name = "RequestBody",
					Comment = "请求内容",
					Display = "请求内容",
					Discription = null,
					Required = false,
					Length = 1024,
					Type = BelterelDataType.Text,
					Value = entity.RequestBody,
				},
				new EntityProperty()
				{
					Name = "Message",
					Comment = "描述信息",
					Display = "描述信息",
					Discription = null,
					Required = false,
					Length = 1000,
					Type = BelterelDataType.Text,
					Value = entity.Message,
				},
				new EntityProperty()
				{
					Name = "CallbackTime",
					Comment = "回调时间",
					Display = "回调时间",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.CallbackTime,
				},
			}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));

		}
	#endregion
	}
}
