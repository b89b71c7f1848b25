namespace Belterel.Finance.Entitys;

/// <summary>
/// 用户钱包
/// </summary>
public class AccountWallet : Database.Abstractions.WalletBase<Account> { }
