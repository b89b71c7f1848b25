using Belterel.Database.Abstractions;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 管理管理员角色
/// </summary>
public class ManagerRole : RoleBase
{
   
}
