/*
 * Turns a SystemLog record into an ordered list of EntityProperty descriptors, one for each of its
 * nine logged columns. Each descriptor pairs the column's name, label, data type and optional
 * length with the record's value. Generic code can then work through the fields by name, and
 * callers can leave out any column by naming it.
 */
using System.Data;

using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Finance.Entitys;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

public static class SystemLogExtensions
{

    /// <summary>
    /// The list is built when the method is called, and the ignore filter is applied when the
    /// result is enumerated. Names must match exactly, case included. For example, ignoring
    /// "StackTrace" and "Source" leaves seven entries, in this order: Level, EventId, Message,
    /// Platfrom, InnerMessage, Data, HelpLink. None of the entries is required.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this SystemLog entity, params string[] ignoredNames)
        => new List<EntityProperty>()
			{
				new()
                {
                // Level is a Byte with no length. EventId and Platfrom are capped at 64 and
                // HelpLink at 1024. StackTrace and Source are Text capped at 3000, while Message,
                // InnerMessage and Data are Text with no length, so they have no declared limit.
                Name = "Level",
                Comment = "日志等级",
                Display = "日志等级",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Byte,
                Value = entity.Level
                },
				new()
                {
                Name = "EventId",
                Comment = "事件ID",
                Display = "事件ID",
                Discription = null,
                Required = false,
                Length = 64,
                Type = BelterelDataType.String,
                Value = entity.EventId
                },
				new()
                {
                Name = "Message",
                Comment = "消息",
                Display = "消息",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Text,
                Value = entity.Message
                },
				new()
                {
                Name = "Platfrom",
                Comment = "平台",
                Display = "平台",
                Discription = null,
                Required = false,
                Length = 64,
                Type = BelterelDataType.String,
                Value = entity.Platfrom
                },
				new()
                {
                Name = "InnerMessage",
                Comment = "子消息",
                Display = "子消息",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Text,
                Value = entity.InnerMessage
                },
				new()
                {
                Name = "StackTrace",
                Comment = "跟踪信息",
                Display = "跟踪信息",
                Discription = null,
                Required = false,
                Length = 3000,
                Type = BelterelDataType.Text,
                Value = entity.StackTrace
                },
				new()
                {
                Name = "Source",
                Comment = "源码",
                Display = "源码",
                Discription = null,
                Required = false,
                Length = 3000,
                Type = BelterelDataType.Text,
                Value = entity.Source
                },
				new()
                {
                Name = "Data",
                Comment = "数据",
                Display = "数据",
                Discription = null,
                Required = false,
                Length = null,
                Type = BelterelDataType.Text,
                Value = entity.Data
                },
				new()
                {
                Name = "HelpLink",
                Comment = "帮助链接",
                Display = "帮助链接",
                Discription = null,
                Required = false,
                Length = 1024,
                Type = BelterelDataType.String,
                Value = entity.HelpLink
                }
			}
            .Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
}
