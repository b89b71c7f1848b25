/*
 * Extension property row for a channel, taking its fields from PropertyBase and linking back to
 * its owning Channel.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Finance.Entitys.Abstracts;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 渠道属性表
    /// </summary>
    [Comment("渠道属性表")]
    public class ChannelProperty : PropertyBase
    {

        public virtual Channel Channel { get; set; }

    }
}
