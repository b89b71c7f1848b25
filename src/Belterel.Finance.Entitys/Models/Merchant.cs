/*
 * Entity for a merchant, with a unique Code, an optional owner account, a name, a mobile number, a
 * callback URL, and byte-coded Country and Status values. These default to MerchantCountry.CN and
 * MerchantStatus.Enable. SecretKey is set up on every new instance as the AESEncrypt output of one
 * new GUID in "N" format (32 hex digits) keyed by another new GUID, so each merchant starts with a
 * different value. When EF Core loads a row, it assigns the stored column over that initial value.
 * The merchant's applications are kept in MerchantApps.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Extensions.EncryptExtensions;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 商户表
    /// </summary>
    [Index(nameof(Code), IsUnique = true)]
    [Comment("商户表")]
    public class Merchant : Database.Abstractions.Base
    {
        /// <summary>
        /// 关联用户表主键
        /// </summary>
        [Display(Name = "负责人")]
        public virtual Account? Owner { get; set; }

        /// <summary>
        /// 商户名称
        /// </summary>
        [Required]
        [StringLength(200)]
        [Comment("商户名称")]
        [Display(Name = "商户名称")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 商户号
        /// </summary>
        [Required]
        [StringLength(200)]
        [Comment("商户号")]
        [Display(Name = "商户号")]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// 联系电话 
        /// </summary>
        [StringLength(20)]
        [Comment("联系电话")]
        [Display(Name = "联系电话")]
        public string Mobile { get; set; } = string.Empty;

        /// <summary>
        /// 所属国家
        /// </summary>
        [Display(Name = "所属国家")]
        [Comment("所属国家")]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Select)]
        public byte Country { get; set; } = MerchantCountry.CN.ToByte();

        /// <summary>
        /// 回调地址
        /// </summary>
        [Display(Name = "回调地址")]
        [Comment("回调地址")]
        [StringLength(1024)]
        public string? CallbackUrl { get; set; }

        /// <summary>
        /// 加密密钥
        /// </summary>
        [Display(Name = "加密密钥")]
        [Comment("加密密钥")]
        [StringLength(128)]
        public string SecretKey { get; set; } = Guid.NewGuid().ToString("N").AESEncrypt(Guid.NewGuid().ToString("N"));


        /// <summary>
        /// 商户状态
        /// </summary>
        [Display(Name = "商户状态")]
        [Comment("商户状态")]
        [Required]
        [Database.Abstractions.Attributes.BelterelType(Database.Abstractions.Enums.BelterelDataType.Select)]
        public byte Status { get; set; } = MerchantStatus.Enable.ToByte();

        /// <summary>
        /// 商户应用集合
        /// </summary>
        public ICollection<MerchantApp> MerchantApps { get; set; } = new List<MerchantApp>();
        /// <summary>
        /// The caller chooses the enum for Status, usually MerchantStatus as in the default. Unlike
        /// Channel's accessors, this one is not virtual.
        /// </summary>
        public T CurrentStatus<T>() where T : struct { return Status.ToEnum<T>(); }
    }
}
