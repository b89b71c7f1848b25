namespace Belterel.Finance.Entitys;

/// <summary>
/// 授权凭证
/// </summary>
public class AccountAuthorizen : Belterel.Database.Abstractions.AccountAuthorizenBase<Account> { }
