/*
 * Maps a role, or login user type, onto the account_role table and converts a role into field
 * descriptors. A role has a sort order, a fee, a name of up to 24 characters, a power number where
 * larger means more privilege, an enabled flag stored in the enabel column, and a description of
 * up to 1024. Order and Money are non-nullable double and decimal, so a new role holds 0 for both
 * rather than null. Power and Enabel are nullable.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
	/// <summary>
	/// 角色类型，或者登录用户类型
	/// </summary>
	[Table("account_role")]
    public partial class AccountRole : DbEntity
    {
        /// <summary>
        /// 排序
        /// </summary>
        [Description("排序", "排序")]
        [Column("order")]
        public double Order { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        [Description("费用", "费用")]
        [Column("money")]
        public decimal Money { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        [Description("角色名称", "角色名称")]
        [StringLength(24)]
        [Column("name")]
        public string? Name { get; set; }
        /// <summary>
        /// 角色权限，这个越大权限越大
        /// </summary>
        [Description("角色权限", "角色权限(越大权利越大)")]
        [Column("power")]
        public double? Power { get; set; }
        /// <summary>
        /// 启用状态
        /// </summary>
        [Description("启用状态", "启用状态")]
        [Column("enabel")]
        public bool? Enabel { get; set; }
        /// <summary>
        /// 详细介绍
        /// </summary>
        [Description("详细介绍", "详细介绍")]
        [StringLength(1024)]
        [Column("display")]
        public string? Display { get; set; }
    }

    public static partial class AccountRoleExtensions
	{
        /// <summary>
        /// Returns six descriptors. Order, Money and Power are all typed Double, yet each Value
        /// keeps its own runtime type: Money arrives as a boxed decimal and Order as a boxed
        /// double, so a consumer that casts Value must allow for both. Because Order and Money
        /// cannot be null, their descriptors always carry a number, which is 0 for a role never
        /// given one. Values are captured at call time, and the case-sensitive name filter is
        /// applied lazily.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountRole entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Order", Comment = "排序", Display = "排序", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Double, Value = entity.Order } },
			{ new EntityProperty() { Name = "Money", Comment = "费用", Display = "费用", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Double, Value = entity.Money } },
			{ new EntityProperty() { Name = "Name", Comment = "角色名称", Display = "角色名称", Discription = null,  Required = false, Length = 24, Type = BelterelDataType.Text, Value = entity.Name } },
			{ new EntityProperty() { Name = "Power", Comment = "角色权限(越大权利越大)", Display = "角色权限", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Double, Value = entity.Power } },
			{ new EntityProperty() { Name = "Enabel", Comment = "启用状态", Display = "启用状态", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Bool, Value = entity.Enabel } },
			{ new EntityProperty() { Name = "Display", Comment = "详细介绍", Display = "详细介绍", Discription = null,  Required = false, Length = 1024, Type = BelterelDataType.MemaryText, Value = entity.Display } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
