namespace Belterel.Finance.Entitys;

/// <summary>
/// 用户日志
/// </summary>
public class AccountLog : Belterel.Database.Abstractions.AccountLogBase<Account> { }
