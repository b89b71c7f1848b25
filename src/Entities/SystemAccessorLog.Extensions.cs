/*
 * Describes each stored column of a SystemAccessorLog as an EntityProperty holding its name,
 * label, type, length and current value. The list lets generic code read or show the record
 * without referring to its properties directly. The field order is fixed, and names passed as
 * ignoredNames are left out.
 */
using System.Data;

using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

public static class SystemAccessorLogExtensions
{

    /// <summary>
    /// Enumerates lazily in the fixed order ID, IP, Data, UserAgent, Headers, Platfrom, Action.
    /// Each name in ignoredNames removes the entry whose Name is exactly equal to it. For example,
    /// passing "Headers" and "UserAgent" leaves five entries. No entry is marked required.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemAccessorLog entity, params string[] ignoredNames)
        => new List<EntityProperty>()
			{
				new()
                {
                // ID has a comment but no Display text, so anything that shows Display gets null
                // here. IP is capped at 36, Data at 3000, UserAgent at 512, Headers at 2046 and
                // Platfrom at 32. Action is stored as a Byte.
                Name = "ID",
                Comment = "数据编号",
                Display = null,
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.String,
                Value = entity.ID
                },
				new()
                {
                Name = "IP",
                Comment = "当前IP",
                Display = "当前IP",
                Discription = null,
                Required = false,
                Length = 36,
                Type = BelterelDataType.IP,
                Value = entity.IP
                },
				new()
                {
                Name = "Data",
                Comment = "数据",
                Display = "数据",
                Discription = null,
                Required = false,
                Length = 3000,
                Type = BelterelDataType.Text,
                Value = entity.Data
                },
				new()
                {
                Name = "UserAgent",
                Comment = "用户代理",
                Display = "用户代理",
                Discription = null,
                Required = false,
                Length = 512,
                Type = BelterelDataType.Text,
                Value = entity.UserAgent
                },
				new()
                {
                Name = "Headers",
                Comment = "浏览器头",
                Display = "浏览器头",
                Discription = null,
                Required = false,
                Length = 2046,
                Type = BelterelDataType.Text,
                Value = entity.Headers
                },
				new()
                {
                Name = "Platfrom",
                Comment = "操作平台",
                Display = "操作平台",
                Discription = null,
                Required = false,
                Length = 32,
                Type = BelterelDataType.String,
                Value = entity.Platfrom
                },
				new()
                {
                Name = "Action",
                Comment = "操作类型",
                Display = "操作类型",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Byte,
                Value = entity.Action
                }
			}
            .Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
}
