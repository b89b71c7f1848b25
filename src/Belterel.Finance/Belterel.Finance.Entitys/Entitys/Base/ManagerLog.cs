using Belterel.Database.Abstractions;
 
namespace Belterel.Finance.Entitys;

/// <summary>
/// 管理员日志
/// </summary>
public class ManagerLog : AccountLogBase<Manager> { }
