namespace Belterel.Finance.Entitys;

/// <summary>
/// 账户信息
/// </summary>
public class AccountMessage : Belterel.Database.Abstractions.AccountMessageBase<Account> { }
