/*
 * Links an app to a channel: one row per configuration, with an auto-incrementing CodeNumber under
 * a unique index, a property dictionary stored as a JSON column, and a byte Status that starts at
 * 1. AppChannelExtensions.ToPropertys flattens one instance into EntityProperty descriptors. Each
 * descriptor carries the name, comment, display label, required flag, maximum length, editor type
 * and current value. Names the caller passes in ignoredNames are left out.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Extensions.EnumExtensions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Finance.Entitys.SystemTables;
using Belterel.Database.Abstractions.Enums;
using System;
using Belterel.Finance.Entitys.Enums;
using System.ComponentModel.DataAnnotations;
using Belterel.Database.Abstractions;
using System.Collections.Generic;
using Belterel.Extensions.JsonExtensions;
using Belterel.Extensions.EncryptExtensions;
using System.Linq;

#nullable disable

namespace Belterel.Finance.Entitys.Tables
{
	#region AppChannel - AppChannel
	/// <summary>
	/// App and Channel are plain 32-character string IDs rather than navigation properties, so
	/// nothing here declares a relationship to the app or channel rows. Channel is marked Required;
	/// App may be null.
	/// </summary>
	[Comment($"应用渠道配置表")]
	[Index(nameof(CodeNumber), IsUnique = true)]
	public class AppChannel : Base
	{
		/// <summary>
		///  编号
		/// </summary>
		[Comment("编号")]
		[Display(Name = "编号")]
		[AutoIncrement()]
		public Int64 CodeNumber { get; set; }


		/// <summary>
		///  应用ID
		/// </summary>
		[Comment("应用ID")]
		[Display(Name = "应用ID")]
		[StringLength(32)]
		public string? App { get; set; }

		/// <summary>
		///  渠道ID
		/// </summary>
		[Comment("渠道ID")]
		[Display(Name = "渠道ID")]
		[Required]
		[StringLength(32)]
		public string? Channel { get; set; }

		/// <summary>
		///  属性
		/// </summary>
		
		[Display(Name = "属性")]
		[BelterelJson]
		[BelterelJsonConvert]
		[BelterelColumnType(BelterelDataType.Json)]
		public Dictionary<string, object>? Properties { get; set; }

		/// <summary>
		///  配置状态
		/// </summary>
		[Comment("配置状态")]
		[Display(Name = "配置状态")]
		[Required]
		public byte Status { get; set; } = 1;

	}
	#endregion


	/// <summary>
	/// Holds the field-descriptor builder for AppChannel, used as an extension method on an
	/// instance.
	/// </summary>
	public static class AppChannelExtensions
	{
	#region ToPropertys-AppChannel
		/// <summary>
		/// Netor生成属性-AppChannel
		/// </summary>
		public static IEnumerable<EntityProperty> ToPropertys(this AppChannel entity,params string[] ignoredNames)
		{
			// All five descriptors are always built, but the Where filter is deferred and runs
			// only when the result is enumerated. With no ignored names all five are returned;
			// ToPropertys("Properties", "Status") yields CodeNumber, App and Channel. Passing a
			// null array makes Contains throw ArgumentNullException at enumeration time.
			return new List<EntityProperty>() 
			{
				
				new EntityProperty()
				{
					// Required and Length mirror the Required and StringLength attributes above
					// (Channel true and 32, App false and 32, none for the rest). Every descriptor
					// here uses the Text type regardless of whether the value is a long, string,
					// dictionary or byte.
					Name = "CodeNumber",
					Comment = "编号",
					Display = "编号",
					Discription = null,
					Required = false,
					Length = null,
					Type = BelterelDataType.Text,
					Value = entity.CodeNumber,
				},
				new EntityProperty()
				{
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
					Name = "Channel",
					Comment = "渠道ID",
					Display = "渠道ID",
					Discription = null,
					Required = true,
					Length = 32,
					Type = BelterelDataType.Text,
					Value = entity.Channel,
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
					Comment = "配置状态",
					Display = "配置状态",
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
