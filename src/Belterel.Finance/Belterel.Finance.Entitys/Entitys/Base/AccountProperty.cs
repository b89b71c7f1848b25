namespace Belterel.Finance.Entitys;

/// <summary>
/// 账户属性
/// </summary>
public class AccountProperty : Belterel.Database.Abstractions.AccountPropertyBase<Account> { }
