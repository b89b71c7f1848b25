/*
 * Maps a merchant to a table, with a unique merchant Code, an owning Account, contact and country
 * fields, an optional callback URL and secret key, a status and the merchant's apps. Code, Mobile
 * and Country default to empty strings rather than null. Status starts as MerchantStatus.Enable
 * stored as a byte, and CurrentStatus converts it to the enum type the caller asks for.
 */
using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using Belterel.Finance.Entitys.SystemTables;

namespace Belterel.Finance.Entitys.Tables
{
    /// <summary>
    /// 商户表
    /// </summary>
    [Comment("商户表")]
    [Index(nameof(Code), IsUnique = true)]
    public class Merchant : Base
    {
        /// <summary>
        /// 负责人
        /// </summary>
        [Display(Name = "负责人")]
        public virtual Account Owner { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        [Display(Name = "商户号")]
        [Required]
        [StringLength(200)]
        [Comment("商户号")]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// 联系电话
        /// </summary>
        [Display(Name = "联系电话")]
        [StringLength(20)]
        [Comment("联系电话")]
        public string Mobile { get; set; } = string.Empty;

        /// <summary>
        /// 所属国家
        /// </summary>
        [Display(Name = "所属国家")]
        [StringLength(50)]
        [Comment("所属国家")]
        public string Country { get; set; } = string.Empty;

        /// <summary>
        /// 回调地址
        /// </summary>
        [Display(Name = "回调地址")]
        [StringLength(1024)]
        [Comment("回调地址")]
        public string? CallbackUrl { get; set; }

        /// <summary>
        /// 加密密钥
        /// </summary>
        [Display(Name = "加密密钥")]
        [StringLength(128)]
        [Comment("加密密钥")]
        public string? SecretKey { get; set; }

        /// <summary>
        ///状态
        /// </summary>  
        [Display(Name = "商户状态")]
        [Comment("商户状态")]
        [Required]
        [BelterelType(BelterelDataType.Byte, "")]
        public byte Status { get; set; } = MerchantStatus.Enable.ToByte();

        /// <summary>
        /// 获取当前状态
        /// </summary>
        /// <returns></returns>
        public T CurrentStatus<T>() where T : struct => Status.ToEnum<T>();

        /// <summary>
        /// Starts as an empty list, so apps can be attached to a new merchant before it is saved.
        /// </summary>
        public ICollection<MerchantApp> MerchantApps { get; set; } = new List<MerchantApp>();
    }
}
