namespace Belterel.Finance.Entitys;

/// <summary>
/// 银行账户
/// </summary>
public class AccountBankStorage : Belterel.Database.Abstractions.AccountBankStorageBase<Account> { }
