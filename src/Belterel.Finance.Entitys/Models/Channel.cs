/*
 * Entity for a payment channel, with a unique Code, an optional owner account, a name, a
 * microservice address, and byte-coded Type and Status values. Status starts as
 * ChannelStatus.Enable converted to a byte, while Type starts at 0. Extra key/value data hangs off
 * the Properties collection of ChannelProperty rows. The generic accessors turn the stored bytes
 * back into whatever enum the caller names.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 支付渠道表
    /// </summary>
    [Index(nameof(Code), IsUnique = true)]
    [Comment("支付渠道表")]
    public class Channel : Database.Abstractions.Base
    {
        /// <summary>
        /// 外键
        /// </summary>
        [Display(Name = "负责人")]
        public virtual Account? Owner { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        [Required]
        [StringLength(200)]
        [Comment("渠道名称")]
        [Display(Name = "渠道名称")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 渠道代号
        /// </summary>
        [Required]
        [StringLength(200)]
        [Comment("渠道代号")]
        [Display(Name = "渠道代号")]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// 渠道类型
        /// </summary>
        [Display(Name = "渠道类型")]
        [Comment("渠道类型")]
        [Required]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Select)]
        public byte Type { get; set; }

        /// <summary>
        /// 微服务地址
        /// </summary>
        [StringLength(1024)]
        [Comment("微服务地址")]
        [Display(Name = "微服务地址")]
        public string MicroAddress { get; set; }

        /// <summary>
        /// 渠道状态
        /// </summary>
        [Display(Name = "渠道状态")]
        [Comment("渠道状态")]
        [Required]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Select)]
        public byte Status { get; set; } = ChannelStatus.Enable.ToByte();

        /// <summary>
        /// 扩展属性
        /// </summary>
        public virtual ICollection<ChannelProperty> Properties { get; set; } = new List<ChannelProperty>();
        
        /// <summary>
        /// The byte means whatever member of T the ToEnum extension maps it to, so pass the enum
        /// the value was written from, such as ChannelStatus, as the default does.
        /// </summary>
        public virtual T CurrentStatus<T>() where T : struct { return Status.ToEnum<T>(); }
        /// <summary>
        /// The same applies to Type, which has no default, so a freshly created Channel converts 0
        /// into T.
        /// </summary>
        public virtual T CurrentType<T>() where T : struct { return Type.ToEnum<T>(); }
    }
}
