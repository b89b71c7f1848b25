/*
 * Defines a payment channel table row keyed by a unique Code, with a type byte, a microservice
 * address, property rows and a status. CurrentStatus and CurrentType convert the stored bytes to
 * whatever enum the caller names through ToEnum, so the caller chooses the enum type. Status
 * starts as ChannelStatus.Enable converted to a byte.
 */
using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;

namespace Belterel.Finance.Entitys.Tables
{
    /// <summary>
    /// 支付渠道表
    /// </summary>
    [Comment("支付渠道表")]
    [Index(nameof(Code), IsUnique = true)]
    public class Channel : Belterel.Database.Abstractions.Base
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [Display(Name = "渠道代号")]
        [Required]
        [StringLength(200)]
        [Comment("渠道代号")]
        public string Code { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Display(Name = "渠道类型")]
        [Required]
        [Comment("渠道类型")]
        public byte Type { get; set; }

        /// <summary>
        /// 微服务地址
        /// </summary>
        [Display(Name = "微服务地址")]
        [Comment("微服务地址")]
        [StringLength(1024)]
        public string MicroAddress { get; set; }

        /// <summary>
        /// 获取当前状态枚举
        /// </summary>  
        public virtual T CurrentStatus<T>() where T : struct => Status.ToEnum<T>();

        /// <summary>
        /// 获取当前类型枚举
        /// </summary>  
        public virtual T CurrentType<T>() where T : struct => Type.ToEnum<T>();

        /// <summary>
        /// Pairs with ChannelProperty.Channel, which points back to the owning channel. It starts
        /// as an empty list, so properties can be added to a new channel without a null check.
        /// </summary>
        public virtual ICollection<ChannelProperty> Properties { get; set; } = new List<ChannelProperty>();

        /// <summary>
        ///状态
        /// </summary>  
        [Comment("渠道状态")]
        [Display(Name = "渠道状态")]
        [Required]
        public byte Status { get; set; } = ChannelStatus.Enable.ToByte();
    }
}
