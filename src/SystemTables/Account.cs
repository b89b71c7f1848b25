/*
 * Declares the front-end account and its companion entities by closing generic bases over Account:
 * wallets, role pairs, properties, transactions and orders. Account adds only navigation
 * collections. Merchants is the only one initialised, to an empty list, so code can add to it on a
 * fresh instance without a null check. Wallets, RolePairs and Properties stay null until assigned
 * or loaded. AccountRole adds a hidden sort Order and a Money value stored with precision (9, 2),
 * which allows at most 7 digits before the decimal point, e.g. 1234567.89.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Belterel.Finance.Entitys.Tables;

#nullable disable
namespace Belterel.Finance.Entitys.SystemTables
{
	#region Account - 前台账户
	/// <summary>
	///  前台账户表
	/// </summary>
	public class Account : AccountBase
	{
		#region 关联属性

		/// <summary>
		///  账户钱包
		/// </summary>
		public virtual ICollection<AccountWallet> Wallets { get; set; }

		/// <summary>
		///  关联角色
		/// </summary>
		public virtual ICollection<AccountRolePair> RolePairs { get; set; }

		/// <summary>
		///  属性
		/// </summary>
		public virtual ICollection<AccountProperty> Properties { get; set; }

		/// <summary>
		///  关联商户
		/// </summary>
		public virtual ICollection<Merchant> Merchants { get; set; } = new List<Merchant>(); 
		#endregion
	}
	#endregion

	#region AccountWallet - 钱包
	/// <summary>
	///  账户钱包
	/// </summary>
	public class AccountWallet : WalletBase<Account>
	{
	}
	#endregion

	#region AccountRole - 角色
	/// <summary>
	///  角色表
	/// </summary>
	public class AccountRole : RoleBase
	{
		/// <summary>
		///  排序
		/// </summary>
		[Comment("排序")]
		[Display(Name = "排序")]
		[BelterelType(BelterelDataType.Hidden, "")]
		public int Order { get; set; }

		/// <summary>
		///  费用
		/// </summary>
		[Comment("费用")]
		[Display(Name = "费用")]
		[Precision(9, 2)]
		[BelterelType(BelterelDataType.Hidden, "")]
		public decimal Money { get; set; }
	}
	#endregion

	#region AccountRolePair - 关联角色
	/// <summary>
	/// Account的关联角色
	/// </summary>
	public class AccountRolePair : AccountRolePairBase<Account, AccountRole>
	{
	}
	#endregion

	#region AccountProperty - 账户属性
	/// <summary>
	/// Account的属性
	/// </summary>
	public class AccountProperty : AccountPropertyBase<Account>
	{
	}
	#endregion

	#region AccountTransaction - 账户交易记录表
	/// <summary>
	/// NotMapped keeps Entity Framework Core from creating a table or column set for this type, so
	/// instances live only in memory even though they share TransactionBase&lt;Account&gt; with
	/// persisted data.
	/// </summary>
	[NotMapped]
	public class Transaction : TransactionBase<Account>
	{
		/// <summary>
		/// The explicit parameterless constructor simply chains to the base constructor, so any
		/// setup TransactionBase does there still runs.
		/// </summary>
		public Transaction() : base() { }

	}
	#endregion

	#region AccountOrder - 账户订单表
	/// <summary>
	/// Unlike Transaction, Order carries no NotMapped attribute, so it is mapped as a table built
	/// entirely from the members of OrderBase&lt;Account&gt;.
	/// </summary>
	public class Order : OrderBase<Account>
	{
	}
	#endregion
}
