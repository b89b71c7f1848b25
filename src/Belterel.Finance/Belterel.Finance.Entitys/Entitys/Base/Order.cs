namespace Belterel.Finance.Entitys;

/// <summary>
/// 账户订单
/// </summary>
public class Order : Belterel.Database.Abstractions.OrderBase<Account> { }
