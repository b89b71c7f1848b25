using Microsoft.EntityFrameworkCore;
using Belterel.Finance.Entitys.Abstracts;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 应用渠道属性表
/// </summary>
[Comment("应用渠道属性表")]
public class AppChannelProperty : PropertyBase
{

    /// <summary>
    /// 所属渠道配置
    /// </summary>
    public virtual AppChannel AppChannel { get; set; }
}
