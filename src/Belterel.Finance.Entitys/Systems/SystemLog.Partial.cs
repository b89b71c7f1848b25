using Microsoft.Extensions.Logging;
using Belterel.Database.Abstractions.Attributes;

namespace Belterel.Finance.Entitys;

public partial class SystemLog
{
    /// <summary>
    /// 日志等级
    /// </summary>
    [Name("Level"), Comment("日志等级"), Display("日志等级"), NotKey]
    public LogLevel? Level { get; set; }
}
