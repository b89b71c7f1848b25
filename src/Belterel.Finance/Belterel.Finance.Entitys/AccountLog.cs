/*
 * Maps an account log entry onto the account_log table by extending LogBase with the owning
 * account, a 36-character column, and turns an entry into field descriptors. Apart from Account,
 * every field the descriptor method reads (ID, IP, Data, UserAgent, Headers, Platfrom and Action)
 * is inherited from LogBase. The method lists those fields explicitly, so a field added to LogBase
 * does not appear in its output until an entry is written for it here.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using Belterel.Extensions.EnumExtensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 账户日志
    /// </summary>
    [Table("account_log")]
    public partial class AccountLog : LogBase
    {
        /// <summary>
        /// 所属用户
        /// </summary>
        [Description("所属用户", "所属用户")]
        [StringLength(36)]
        [Column("account")]
        public string? Account { get; set; }
    }

    public static partial class AccountLogExtensions
	{
        /// <summary>
        /// Lists Account first and then the inherited log fields, eight descriptors in all. The
        /// free-form Data, UserAgent and Headers fields are typed MemaryText with lengths 3000, 512
        /// and 2046; IP is typed IpAddress and Action is typed Status. Values are read at call
        /// time. The name filter is applied lazily on enumeration and compares names
        /// case-sensitively, so passing "Headers" removes that entry but "headers" does not.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountLog entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Account", Comment = "所属用户", Display = "所属用户", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
			{ new EntityProperty() { Name = "ID", Comment = "数据编号", Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.ID } },
			{ new EntityProperty() { Name = "IP", Comment = "当前IP", Display = "当前IP", Discription = null,  Required = false, Length = 36, Type = BelterelDataType.IpAddress, Value = entity.IP } },
			{ new EntityProperty() { Name = "Data", Comment = "数据", Display = "数据", Discription = null,  Required = false, Length = 3000, Type = BelterelDataType.MemaryText, Value = entity.Data } },
			{ new EntityProperty() { Name = "UserAgent", Comment = "用户代理", Display = "用户代理", Discription = null,  Required = false, Length = 512, Type = BelterelDataType.MemaryText, Value = entity.UserAgent } },
			{ new EntityProperty() { Name = "Headers", Comment = "浏览器头", Display = "浏览器头", Discription = null,  Required = false, Length = 2046, Type = BelterelDataType.MemaryText, Value = entity.Headers } },
			{ new EntityProperty() { Name = "Platfrom", Comment = "操作平台", Display = "操作平台", Discription = null,  Required = false, Length = 32, Type = BelterelDataType.Text, Value = entity.Platfrom } },
			{ new EntityProperty() { Name = "Action", Comment = "操作类型", Display = "操作类型", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Action } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
