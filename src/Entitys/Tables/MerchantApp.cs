/*
 * Defines the merchant application entity that Entity Framework Core maps to a table. Each app
 * points to its owning Merchant through a navigation property, and its Code must be unique across
 * the whole table, not just within one merchant. Status is stored as a raw byte. The generic
 * CurrentStatus helper turns that byte into whatever enum type the caller asks for.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Finance.Entitys.Enums;
using System.ComponentModel.DataAnnotations;
using System;
using Belterel.Finance.Entitys.SystemTables;
using Belterel.Extensions.EnumExtensions;
using Belterel.Extensions.JsonExtensions;
using Belterel.Extensions.EncryptExtensions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions;

#nullable disable

namespace Belterel.Finance.Entitys.Tables
{
	#region MerchantApp - 商户应用表
	/// <summary>
	/// The unique index on Code makes two apps collide even when they belong to different
	/// merchants. Status defaults to MerchantAppStatus.Enable converted to a byte, so a newly
	/// constructed app starts enabled.
	/// </summary>
	[Comment($"商户应用表")]
	[Index(nameof(Code), IsUnique = true)]
	public class MerchantApp : Base
	{
		/// <summary>
		///  所属商户
		/// </summary>
		[Comment("外键")]
		[Display(Name = "外键")]
		[StringLength(32)]
		public virtual Merchant Merchant { get; set; }

		/// <summary>
		///  应用代号
		/// </summary>
		[Comment("应用代号")]
		[Display(Name = "应用代号")]
		[Required]
		[StringLength(200)]
		public string Code { get; set; }

		/// <summary>
		///  应用名称
		/// </summary>
		[Comment("应用名称")]
		[Display(Name = "应用名称")]
		[StringLength(200)]
		public string Name { get; set; }

		/// <summary>
		///  应用描述
		/// </summary>
		[Comment("应用描述")]
		[Display(Name = "应用描述")]
		[StringLength(200)]
		public string Description { get; set; }

		/// <summary>
		/// Reads the stored byte through the ToEnum extension. T is limited to value types, and the
		/// caller picks which enum the byte is read as.
		/// </summary>
		public T CurrentStatus<T>() where T : struct => Status.ToEnum<T>();

		/// <summary>
		///  应用状态
		/// </summary>
		[Comment("应用状态")]
		[Display(Name = "应用状态")]
		[Required]
		public byte Status { get; set; } = MerchantAppStatus.Enable.ToByte();

	}
	#endregion
}
