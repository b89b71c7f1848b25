namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统访问日志
/// </summary>
public class SystemAccessorLog : Belterel.Database.Abstractions.LogBase { }
