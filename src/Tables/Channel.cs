/*
 * Defines payment channels and their key/value settings. A Channel has a unique Code, required
 * byte Type and Status values, an optional microservice address, and a property dictionary stored
 * as a JSON column. ChannelProperty rows point back to a Channel through a navigation property.
 * Each row carries a key, a value, a required display text, an optional numeric type and a group
 * label of at most 32 characters. Two extension classes turn each entity into filtered
 * EntityProperty descriptor lists.
 */
using Microsoft.EntityFrameworkCore;
using System;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Extensions.EnumExtensions;
using Belterel.Extensions.JsonExtensions;
using Belterel.Finance.Entitys.Enums;
using Belterel.Database.Abstractions.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Belterel.Finance.Entitys.SystemTables;
using System.Collections.Generic;
using System.Linq;

#nullable disable

namespace Belterel.Finance.Entitys.Tables
{
	#region Channel - Channel
	/// <summary>
	/// Code is unique across all channels. Status has no initialiser, so a new Channel starts at 0,
	/// unlike AppChannel (1) and MerchantApp (enabled). Settings can live both in the Properties
	/// JSON column and in separate ChannelProperty rows.
	/// </summary>
	[Comment($"渠道表")]
	[Index(nameof(Code), IsUnique = true)]
	public class Channel : Base
	{
		/// <summary>
		///  渠道代号
		/// </summary>
		[Comment("渠道代号")]
		[Display(Name = "渠道代号")]
		[Required]
		[StringLength(200)]
		public string Code { get; set; }

		/// <summary>
		///  渠道类型
		/// </summary>
		[Comment("渠道类型")]
		[Display(Name = "渠道类型")]
		[Required]
		public byte Type { get; set; }

		/// <summary>
		///  微服务地址
		/// </summary>
		[Comment("微服务地址")]
		[Display(Name = "微服务地址")]
		[StringLength(1024)]
		public string? MicroAddress { get; set; }

		/// <summary>
		///  属性
		/// </summary>
		
		[Display(Name = "属性")]
		[BelterelJson]
		[BelterelJsonConvert]
		[BelterelColumnType(BelterelDataType.Json)]
		public Dictionary<string, object>? Properties { get; set; }

		/// <summary>
		///  渠道状态
		/// </summary>
		[Comment("渠道状态")]
		[Display(Name = "渠道状态")]
		[Required]
		public byte Status { get; set; }

	}
	#endregion


	#region ChannelProperty - Channel的属性
	/// <summary>
	/// The index on Key is non-unique, and nothing here constrains the pair of channel and key. The
	/// same key may therefore appear more than once, even for one channel. Key, Value and Display
	/// have no StringLength, so their column size falls to the provider's default.
	/// </summary>
	[Comment($"渠道属性表")]
	[Index(nameof(Key), IsUnique = false)]
	public class ChannelProperty : Base
	{
		/// <summary>
		///  外键
		/// </summary>
		public virtual Channel Channel { get; set; }

		/// <summary>
		///  属性键
		/// </summary>
		[Comment("属性键")]
		[Display(Name = "属性键")]
		public string Key { get; set; }

		/// <summary>
		///  属性值
		/// </summary>
		[Comment("属性值")]
		[Display(Name = "属性值")]
		public string Value { get; set; }
		/// <summary>
		///  描述
		/// </summary>
		[Comment("描述")]
		[Display(Name = "描述")]
		[Required]
		public string Display { get; set; }
		/// <summary>
		///  类型
		/// </summary>
		[Comment("类型")]
		[Display(Name = "类型")]
		[BelterelColumnType(BelterelDataType.Number)]
		public byte? Type { get; set; }

		/// <summary>
		///  分组设置
		/// </summary>
		[Comment("分组设置")]
		[Display(Name = "分组设置")]
		[StringLength(32)]
		public string? Group { get; set; }
	}
	#endregion


	/// <summary>
	/// Holds the field-descriptor builder for Channel, used as an extension method on an instance.
	/// </summary>
	public static class ChannelExtensions
	{
	#region ToPropertys-Channel
		/// <summary>
		/// Netor生成属性-Channel
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this Channel entity,params string[] ignoredNames)
		{
			// Builds five descriptors and lazily drops those named in ignoredNames. For example,
			// ToPropertys("Properties") yields Code, Type, MicroAddress and Status in that order.
			return new List<EntityProperty>() 
			{
				
				new EntityProperty()
				{
					// Required is true for Code, Type and Status, matching the Required
					// attributes, and Length is 200 for Code and 1024 for MicroAddress. Every
					// entry, including the byte Type and Status and the Properties dictionary,
					// uses the Text type.
					Name = "Code",
					Comment = "渠道代号",
					Display = "渠道代号",
					Discription = null,
					Required = true,
					Length = 200,
					Type = BelterelDataType.Text,
					Value = entity.Code,
				},
				new EntityProperty()
				{
					Name = "Type",
					Comment = "渠道类型",
					Display = "渠道类型",
					Discription = null,
					Required = true,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Type,
				},
				new EntityProperty()
				{
					Name = "MicroAddress",
					Comment = "微服务地址",
					Display = "微服务地址",
					Discription = null,
					Required = false,
					Length = 1024,
					Type = BelterelDataType.Text,
					Value = entity.MicroAddress,
				},
				new EntityProperty()
				{
					Name = "Properties",
					Comment = null,
					Display = null,
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Properties,
				},
				new EntityProperty()
				{
					Name = "Status",
					Comment = "渠道状态",
					Display = "渠道状态",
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

	/// <summary>
	/// Holds the field-descriptor builder for ChannelProperty, used as an extension method on an
	/// instance.
	/// </summary>
	public static class ChannelPropertyExtensions
	{
	#region ToPropertys-ChannelProperty
		/// <summary>
		/// Netor生成属性-ChannelProperty
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this ChannelProperty entity,params string[] ignoredNames)
		{
			// Six descriptors are built per call in declaration order and filtered lazily.
			// ToPropertys("Channel") leaves the five scalar fields, from Key through Group.
			return new List<EntityProperty>() 
			{
				
				new EntityProperty()
				{
					// The Channel descriptor's Value is the navigation object itself, which is
					// null unless it was assigned or loaded. Further down, Value and Display use
					// MultiText, Type uses Number to match its column-type attribute, and only
					// Display is Required.
					Name = "Channel",
					Comment = null,
					Display = null,
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Channel,
				},
				new EntityProperty()
				{
					Name = "Key",
					Comment = "属性键",
					Display = "属性键",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.Key,
				},
				new EntityProperty()
				{
					Name = "Value",
					Comment = "属性值",
					Display = "属性值",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.MultiText,
					Value = entity.Value,
				},
				new EntityProperty()
				{
					Name = "Display",
					Comment = "描述",
					Display = "描述",
					Discription = null,
					Required = true,
					Length = null,
					Type = BelterelDataType.MultiText,
					Value = entity.Display,
				},
				new EntityProperty()
				{
					Name = "Type",
					Comment = "类型",
					Display = "类型",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Number,
					Value = entity.Type,
				},
				new EntityProperty()
				{
					Name = "Group",
					Comment = "分组设置",
					Display = "分组设置",
					Discription = null,
					Required = false,
					Length = 32,
					Type = BelterelDataType.Text,
					Value = entity.Group,
				},
			}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));

		}
	#endregion
	}
}
