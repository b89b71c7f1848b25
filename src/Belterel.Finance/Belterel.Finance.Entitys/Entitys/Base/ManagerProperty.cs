namespace Belterel.Finance.Entitys;


/// <summary>
/// 管理员的其他信息
/// </summary>
public class ManagerProperty : Belterel.Database.Abstractions.AccountPropertyBase<Manager> { }
