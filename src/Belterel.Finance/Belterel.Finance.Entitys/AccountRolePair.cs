/*
 * Pairs one account with one role on the account_role_pair table and turns a pair into two field
 * descriptors. The class carries a MultiplePrimaryKey attribute naming the account and role
 * columns, each of which is 36 characters.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 用户与角色配对
    /// </summary>
    [MultiplePrimaryKey("account", "role")]
    [Table("account_role_pair")]
    public partial class AccountRolePair : DbEntity
    {
        /// <summary>
        /// 用户
        /// </summary>
        [Description("用户", "用户")]
        [StringLength(36)]
        [Column("account")]
        public string? Account { get; set; }
        /// <summary>
        /// 角色
        /// </summary>
        [Description("角色", "角色")]
        [StringLength(36)]
        [Column("role")]
        public string? Role { get; set; }
    }

    public static partial class AccountRolePairExtensions
    {
        /// <summary>
        /// Returns the Account and Role descriptors, both typed Text with a null Length and holding
        /// the current values. Passing "Role" leaves only Account, and the filter runs when the
        /// result is enumerated.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountRolePair entity, params string[] ignoredNames) => new List<EntityProperty>()
        {
            { new EntityProperty() { Name = "Account", Comment = "用户", Display = "用户", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
            { new EntityProperty() { Name = "Role", Comment = "角色", Display = "角色", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Role } },
        }.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
}
