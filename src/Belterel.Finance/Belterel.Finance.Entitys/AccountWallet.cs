/*
 * Maps a member's wallet, or balance account, onto the account_wallet table and converts a wallet
 * into field descriptors. Each wallet has an owning account, a name of up to 20 characters, a
 * nullable decimal amount, a WalletType and an AccountStatus. Account is the only property marked
 * Required, and its descriptor is the only one here with Required set to true.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
	/// <summary>
	/// 会员余额，会员资金账户
	/// </summary>
	[Table("account_wallet")]
    public partial class AccountWallet : DbEntity
	{
		/// <summary>
		/// 所属用户
		/// </summary>
		[Description("所属用户", "所属用户")]
		[StringLength(36)]
		[Required]
		[Column("account")]
		public string? Account { get; set; }
		/// <summary>
		/// 名称
		/// </summary>
		[Description("名称", "名称")]
		[StringLength(20)]
		[Column("name")]
		public string? Name { get; set; }
		/// <summary>
		/// 金额
		/// </summary>
		[Description("金额", "金额")]
		[Column("money")]
		public decimal? Money { get; set; }
		/// <summary>
		/// 钱包类型  
		/// </summary>
		[Description("钱包类型", "钱包类型")]
		[Column("type")]
		public WalletType? Type { get; set; }
		/// <summary>
		/// 状态 
		/// </summary>
		[Description("状态", "状态")]
		[Column("status")]
		public AccountStatus? Status { get; set; }
	}
	public static partial class AccountWalletExtensions
	{
        /// <summary>
        /// Yields five descriptors. Money is typed Double, but its Value stays a boxed decimal: an
        /// amount of 12.34m reaches the consumer as decimal 12.34, and a null Money gives a null
        /// Value. Type and Status are typed Status. Values are read immediately, while the
        /// ignoredNames filter runs lazily.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountWallet entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Account", Comment = "所属用户", Display = "所属用户", Discription = null,  Required = true, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
			{ new EntityProperty() { Name = "Name", Comment = "名称", Display = "名称", Discription = null,  Required = false, Length = 20, Type = BelterelDataType.Text, Value = entity.Name } },
			{ new EntityProperty() { Name = "Money", Comment = "金额", Display = "金额", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Double, Value = entity.Money } },
			{ new EntityProperty() { Name = "Type", Comment = "钱包类型", Display = "钱包类型", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Type } },
			{ new EntityProperty() { Name = "Status", Comment = "状态", Display = "状态", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Status } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
