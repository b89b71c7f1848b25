/*
 * Maps a bank account bound to a user onto the account_bank_storage table and converts one such
 * record into field descriptors. Besides the owning account, it stores the holder name, a phone
 * number, the issuing institution's name, code, phone and address, the branch name and code, the
 * account number and an AccountStatus. Only account, name and phone carry a StringLength (36, 32
 * and 24); the issuer, branch and number columns have none. The Account property is described with
 * a null title and description, and its descriptor likewise has null Comment and Display, so it
 * has no caption of its own.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 银行账户绑定
    /// </summary>
    [Table("account_bank_storage")]
    public partial class AccountBankStorage : DbEntity
    {
        /// <summary>
        /// 账户
        /// </summary>
        [Description(title: null, description: null)]
        [StringLength(36)]
        [Column("account")]
        public string? Account { get; set; }
        /// <summary>
        /// 帐户名
        /// </summary>
        [Description("帐户名", "帐户名")]
        [StringLength(32)]
        [Column("name")]
        public string? Name { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        [Description("手机号码", "手机号码")]
        [StringLength(24)]
        [Column("phone")]
        public string? Phone { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        [Description("机构名称", "机构名称")]
        [Column("issuer_name")]
        public string? IssuerName { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        [Description("机构代码", "机构代码")]
        [Column("issuer_number")]
        public string? IssuerNumber { get; set; }
        /// <summary>
        /// 机构电话
        /// </summary>
        [Description("机构电话", "机构电话")]
        [Column("issuer_tell")]
        public string? IssuerTell { get; set; }
        /// <summary>
        /// 机构地址
        /// </summary>
        [Description("机构地址", "机构地址")]
        [Column("issuer_address")]
        public string? IssuerAddress { get; set; }
        /// <summary>
        /// 分支机构名称
        /// </summary>
        [Description("分支机构名称", "分支机构名称")]
        [Column("issuer_branch_name")]
        public string? IssuerBranchName { get; set; }
        /// <summary>
        /// 分支机构代码
        /// </summary>
        [Description("分支机构代码", "分支机构代码")]
        [Column("issuer_branch_number")]
        public string? IssuerBranchNumber { get; set; }
        /// <summary>
        /// 账户号
        /// </summary>
        [Description("账户号", "账户号")]
        [Column("number")]
        public string? Number { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [Description("状态", "状态")]
        [Column("status")]
        public AccountStatus? Status { get; set; }
    }

    public static partial class AccountBankStorageExtensions
	{
        /// <summary>
        /// Returns eleven descriptors in the order the properties are declared, each carrying the
        /// current property value. Every value is read when the method is called, while the
        /// ignoredNames filter runs only when the result is enumerated. Every Display here is null.
        /// Only Name and Number are flagged Required, and that flag exists in the descriptor alone,
        /// since the properties carry no Required attribute. Phone and IssuerTell are typed
        /// PhoneNumber, Status is typed Status, and the rest are Text. Example: calling it with
        /// "Phone" and "IssuerTell" yields nine entries, from Account through Status, without the
        /// two phone fields.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountBankStorage entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Account", Comment = null, Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
			{ new EntityProperty() { Name = "Name", Comment = "帐户名", Display = null, Discription = null,  Required = true, Length = 32, Type = BelterelDataType.Text, Value = entity.Name } },
			{ new EntityProperty() { Name = "Phone", Comment = "手机号码", Display = null, Discription = null,  Required = false, Length = 24, Type = BelterelDataType.PhoneNumber, Value = entity.Phone } },
			{ new EntityProperty() { Name = "IssuerName", Comment = "机构名称", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.IssuerName } },
			{ new EntityProperty() { Name = "IssuerNumber", Comment = "机构代码", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.IssuerNumber } },
			{ new EntityProperty() { Name = "IssuerTell", Comment = "机构电话", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.PhoneNumber, Value = entity.IssuerTell } },
			{ new EntityProperty() { Name = "IssuerAddress", Comment = "机构地址", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.IssuerAddress } },
			{ new EntityProperty() { Name = "IssuerBranchName", Comment = "分支机构名称", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.IssuerBranchName } },
			{ new EntityProperty() { Name = "IssuerBranchNumber", Comment = "分支机构代码", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.IssuerBranchNumber } },
			{ new EntityProperty() { Name = "Number", Comment = "账户号", Display = null, Discription = null,  Required = true, Length = null, Type = BelterelDataType.Text, Value = entity.Number } },
			{ new EntityProperty() { Name = "Status", Comment = "状态", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Status } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
