using Belterel.Database.Abstractions;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 管理员
/// </summary>
public class Manager : AccountBase
{
    /// <summary>
    /// 角色
    /// </summary>
    public virtual ManagerRole Role { get; set; }

    /// <summary>
    /// 配置
    /// </summary>
    public virtual ICollection<ManagerProperty>? Properties { get; set; }
}
