using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 账户交易记录
/// </summary>
[NotMapped]
public class Transaction : Database.Abstractions.TransactionBase<Account> { }
