/*
 * Stores one property row for a payment channel, using the fields inherited from PropertyBase.
 */
using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

namespace Belterel.Finance.Entitys.Tables
{
    /// <summary>
    /// 渠道属性表
    /// </summary>
    [Comment("渠道属性表")]
    public class ChannelProperty : PropertyBase
    {
        /// <summary>
        /// Points back to the channel that owns this row, the other side of Channel.Properties.
        /// </summary>
        public virtual Channel Channel { get; set; }
    }
}
