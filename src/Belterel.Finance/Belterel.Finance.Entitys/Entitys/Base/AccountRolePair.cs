namespace Belterel.Finance.Entitys;

/// <summary>
/// 账户角色
/// </summary>
public class AccountRolePair : Database.Abstractions.AccountRolePairBase<Account, AccountRole> { }
