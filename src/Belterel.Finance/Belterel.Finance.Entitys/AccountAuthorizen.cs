/*
 * Maps one authorization record, which ties an account to an application, onto the
 * account_authorizen table, and turns such a record into a list of field descriptors. The entity
 * derives from DbEntity and adds six nullable columns: account, app, url, unique, other and
 * status, the last typed as AccountInvitaionStatus. The extension method pairs each property value
 * with a name, a caption, a length and a BelterelDataType, so callers get the record's fields as
 * plain data. Those captions and lengths are literals in the method and are not read from the
 * attributes, so a change to a column attribute has to be copied there by hand.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
	/// <summary>
	/// 根据账户与应用的授权
	/// </summary>
	[Table("account_authorizen")]
    public partial class AccountAuthorizen : DbEntity
	{
		/// <summary>
		/// 所属用户
		/// </summary>
		[Description("所属用户", "所属用户")]
		[StringLength(36)]
		[Column("account")]
		public string? Account { get; set; }
		/// <summary>
		/// 授权的应用(16)
		/// </summary>
		[Description("授权的应用", "授权的应用(16)")]
		[StringLength(16)]
		[Column("app")]
		public string? App { get; set; }
		/// <summary>
		/// 授权url(1024)
		/// </summary>
		[Description("授权url", "授权url(1024)")]
		[StringLength(1024)]
		[Column("url")]
		public string? Url { get; set; }
		/// <summary>
		/// 授权编号(128)
		/// </summary>
		[Description("授权编号", "授权编号(128)")]
		[StringLength(128)]
		[Column("unique")]
		public string? Unique { get; set; }
		/// <summary>
		/// 其他信息(1024)
		/// </summary>
		[Description("其他信息", "其他信息(1024)")]
		[StringLength(1024)]
		[Column("other")]
		public string? Other { get; set; }
		/// <summary>
		/// 授权状态
		/// </summary>
		[Description("授权状态", "授权状态")]
		[Column("status")]
		public Belterel.Finance.Entitys.AccountInvitaionStatus? Status { get; set; }
	}

	public static partial class AccountAuthorizenExtensions
	{
        /// <summary>
        /// Builds all six descriptors first and reads every property of entity at call time. A null
        /// entity therefore throws NullReferenceException here, and a later change to the entity is
        /// not seen in the result. Only the name filter runs lazily, when the result is enumerated,
        /// and it matches names by exact, case-sensitive equality: passing "Url" drops the Url
        /// entry, while passing "url" drops nothing. With no ignoredNames, all six entries come
        /// back in declaration order.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountAuthorizen entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Account", Comment = "所属用户", Display = "所属用户", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
			{ new EntityProperty() { Name = "App", Comment = "授权的应用(16)", Display = "授权的应用", Discription = null,  Required = false, Length = 16, Type = BelterelDataType.Text, Value = entity.App } },
			{ new EntityProperty() { Name = "Url", Comment = "授权url(1024)", Display = "授权url", Discription = null,  Required = false, Length = 1024, Type = BelterelDataType.TEXTAREA, Value = entity.Url } },
			{ new EntityProperty() { Name = "Unique", Comment = "授权编号(128)", Display = "授权编号", Discription = null,  Required = false, Length = 128, Type = BelterelDataType.Text, Value = entity.Unique } },
			{ new EntityProperty() { Name = "Other", Comment = "其他信息(1024)", Display = "其他信息", Discription = null,  Required = false, Length = 1024, Type = BelterelDataType.Text, Value = entity.Other } },
			{ new EntityProperty() { Name = "Status", Comment = "授权状态", Display = "授权状态", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Status } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
