using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

#nullable disable
namespace Belterel.Finance.Entitys.SystemTables
{
	#region Manager - 后台管理员
	/// <summary>
	///  后台管理员表
	/// </summary>
	public class Manager : AccountBase
	{
		/// <summary>
		///  角色
		/// </summary>
		public virtual ManagerRole Role { get; set; }

		/// <summary>
		///  管理员属性
		/// </summary>
		public virtual ICollection<ManagerProperty> Properties { get; set; }
	}
	#endregion

	#region ManagerRole - 角色
	/// <summary>
	///  角色表
	/// </summary>
	public class ManagerRole : RoleBase
	{
	}
	#endregion
}
