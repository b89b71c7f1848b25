/*
 * Entity for an application that belongs to a merchant. It has a unique Code, an optional
 * description stored as text, a name, and a byte Status that defaults to MerchantAppStatus.Enable.
 * CallbackRecord rows refer to an app through their App navigation.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 商户应用表
    /// </summary>
    [Index(nameof(Code), IsUnique = true)]
    [Comment("商户应用表")]
    public class MerchantApp : Database.Abstractions.Base
    {
        /// <summary>
        /// 应用描述
        /// </summary>
        [StringLength(500)]
        [Comment("应用描述")]
        [Display(Name = "应用描述")]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Text)]
        public string? Description { get; set; }

        /// <summary>
        /// 商户外键
        /// </summary>
        [Display(Name = "外键")]
        [StringLength(32)]
        [Comment("外键")]
        public virtual Merchant Merchant { get; set; }

        /// <summary>
        /// 应用代号
        /// </summary>
        [Required]
        [StringLength(32)]
        [Comment("应用代号")]
        [Display(Name = "应用代号")]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// 应用名称
        /// </summary>
        [StringLength(32)]
        [Comment("应用名称")]
        [Display(Name = "应用名称")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 应用状态
        /// </summary>
        [Display(Name = "应用状态")]
        [Comment("应用状态")]
        [Required]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Select)]
        public byte Status { get; set; } = MerchantAppStatus.Enable.ToByte();

        /// <summary>
        /// The stored Status byte is mapped back into the enum T by ToEnum, so pass
        /// MerchantAppStatus to read the values this entity writes by default.
        /// </summary>
        public T CurrentStatus<T>() where T : struct { return Status.ToEnum<T>(); }
    }
}
