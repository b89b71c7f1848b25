/*
 * Defines the merchant entity. Code and Mobile each carry a unique index. Alongside them sit an
 * owner, a country, a callback URL, a secret key and a byte Status that starts as
 * MerchantStatus.Forbidden. MerchantApps is the collection side of the relationship whose other
 * end is MerchantApp.Merchant. Two extension classes turn Merchant and MerchantApp instances into
 * EntityProperty descriptor lists that callers filter by property name.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys.Enums;
using Belterel.Finance.Entitys.SystemTables;
using System;
using System.Collections.Generic;
using Belterel.Database.Abstractions;
using System.ComponentModel.DataAnnotations;
using Belterel.Extensions.EnumExtensions;
using System.Linq;
using Belterel.Extensions.JsonExtensions;
using Belterel.Extensions.EncryptExtensions;

namespace Belterel.Finance.Entitys.Tables
{
	#region Merchant - 商户表
	/// <summary>
	/// Both Code and Mobile are Required and unique, so two merchants can never share a merchant
	/// number or a phone number. Owner has no StringLength and uses the provider's default size.
	/// Status is tagged as a Number column.
	/// </summary>
	[Comment($"商户表")]
	[Index(nameof(Code), IsUnique = true)]
	[Index(nameof(Mobile), IsUnique = true)]
	public class Merchant : Base
	{
		/// <summary>
		///  负责人
		/// </summary>
		[Comment("负责人")]
		[Display(Name = "负责人")]
		public string? Owner { get; set; }

		/// <summary>
		///  商户号
		/// </summary>
		[Comment("商户号")]
		[Display(Name = "商户号")]
		[Required]
		[StringLength(200)]
		public string Code { get; set; }

		/// <summary>
		///  联系电话
		/// </summary>
		[Comment("联系电话")]
		[Display(Name = "联系电话")]
		[Required]
		[StringLength(20)]
		public string Mobile { get; set; }

		/// <summary>
		///  所属国家
		/// </summary>
		[Comment("所属国家")]
		[Display(Name = "所属国家")]
		[StringLength(50)]
		public string Country { get; set; }

		/// <summary>
		///  回调地址
		/// </summary>
		[Comment("回调地址")]
		[Display(Name = "回调地址")]
		[StringLength(1024)]
		public string? CallbackUrl { get; set; }

		/// <summary>
		///  加密密钥
		/// </summary>
		[Comment("加密密钥")]
		[Display(Name = "加密密钥")]
		[StringLength(128)]
		public string? SecretKey { get; set; }

		/// <summary>
		///  商户状态
		/// </summary>
		[Comment("商户状态")]
		[Display(Name = "商户状态")]
		[Required]
		[BelterelColumnType(BelterelDataType.Number)]
		public byte Status { get; set; } = MerchantStatus.Forbidden.ToByte();

		/// <summary>
		/// Unlike Account.Merchants, this list is not initialised, so on a new instance it is null
		/// until assigned or loaded.
		/// </summary>
		public virtual List<MerchantApp>? MerchantApps { get; set; }
	}
	#endregion

	/// <summary>
	/// Holds the field-descriptor builder for Merchant, used as an extension method on an instance.
	/// </summary>
	public static class MerchantExtensions
	{
	#region ToPropertys-Merchant
		/// <summary>
		/// Netor生成属性-Merchant
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this Merchant entity,params string[] ignoredNames)
		{
			// Eight descriptors are built in declaration order and filtered lazily by
			// ignoredNames. SecretKey's stored string is placed in Value as is, so
			// ToPropertys("SecretKey", "MerchantApps") is how a caller gets the six remaining
			// fields without it.
			return new List<EntityProperty>() 
			{
				new EntityProperty()
				{
					// Code and Mobile are Required with lengths 200 and 20. Status is the only
					// entry typed Number, matching its column-type attribute. MerchantApps carries
					// the navigation list itself, or null when it was not loaded.
					Name = "Owner",
					Comment = null,
					Display = "负责人",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Owner,
				},
				new EntityProperty()
				{
					Name = "Code",
					Comment = "商户号",
					Display = "商户号",
					Discription = null,
					Required = true,
					Length = 200,
					Type = BelterelDataType.Text,
					Value = entity.Code,
				},
				new EntityProperty()
				{
					Name = "Mobile",
					Comment = "联系电话",
					Display = "联系电话",
					Discription = null,
					Required = true,
					Length = 20,
					Type = BelterelDataType.Text,
					Value = entity.Mobile,
				},
				new EntityProperty()
				{
					Name = "Country",
					Comment = "所属国家",
					Display = "所属国家",
					Discription = null,
					Required = false,
					Length = 50,
					Type = BelterelDataType.Text,
					Value = entity.Country,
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
				new EntityProperty()
				{
					Name = "SecretKey",
					Comment = "加密密钥",
					Display = "加密密钥",
					Discription = null,
					Required = false,
					Length = 128,
					Type = BelterelDataType.Text,
					Value = entity.SecretKey,
				},
				new EntityProperty()
				{
					Name = "Status",
					Comment = "商户状态",
					Display = "商户状态",
					Discription = null,
					Required = true,
					Length = null,
					Type = BelterelDataType.Number,
					Value = entity.Status,
				},
				new EntityProperty()
				{
					Name = "MerchantApps",
					Comment = null,
					Display = null,
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.MerchantApps,
				},
			}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));

		}
	#endregion
	}

	/// <summary>
	/// Holds the field-descriptor builder for MerchantApp, used as an extension method on an
	/// instance.
	/// </summary>
	public static class MerchantAppExtensions
	{
	#region ToPropertys-MerchantApp
		/// <summary>
		/// Netor生成属性-MerchantApp
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this MerchantApp entity,params string[] ignoredNames)
		{
			// Builds five descriptors in declaration order and filters them lazily. For example,
			// ToPropertys("Merchant", "Description") yields Code, Name and Status.
			return new List<EntityProperty>() 
			{
				new EntityProperty()
				{
					// Value here is the owning Merchant object rather than an ID, and Length 32
					// comes from the StringLength on that navigation property. Further down, only
					// Code and Status are Required, and Status is typed Text here although
					// Merchant's Status descriptor uses Number.
					Name = "Merchant",
					Comment = "外键",
					Display = "外键",
					Discription = null,
					Required = false,
					Length = 32,
					Type = BelterelDataType.Text,
					Value = entity.Merchant,
				},
				new EntityProperty()
				{
					Name = "Code",
					Comment = "应用代号",
					Display = "应用代号",
					Discription = null,
					Required = true,
					Length = 200,
					Type = BelterelDataType.Text,
					Value = entity.Code,
				},
				new EntityProperty()
				{
					Name = "Name",
					Comment = "应用名称",
					Display = "应用名称",
					Discription = null,
					Required = false,
					Length = 200,
					Type = BelterelDataType.Text,
					Value = entity.Name,
				},
				new EntityProperty()
				{
					Name = "Description",
					Comment = "应用描述",
					Display = "应用描述",
					Discription = null,
					Required = false,
					Length = 200,
					Type = BelterelDataType.Text,
					Value = entity.Description,
				},
				new EntityProperty()
				{
					Name = "Status",
					Comment = "应用状态",
					Display = "应用状态",
					Discription = null,
					Required = true,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Status,
				},
			}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));

		}
	#endregion
	}
}
