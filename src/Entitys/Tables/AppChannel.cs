/*
 * Maps the link between a merchant app and a payment channel to a table, together with that link's
 * property rows and an enable status. CodeNumber is generated by the database, and
 * AppTransaction.GenerateNo embeds it in every order number built for this link. Status defaults
 * to AppChannelStatus.Enable stored as a byte.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

using Belterel.Database.Abstractions;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;

namespace Belterel.Finance.Entitys.Tables
{
    /// <summary>
    /// 应用渠道配置
    /// </summary>
    [Comment("应用渠道配置")]
    public class AppChannel : Base
    {
        /// <summary>
        /// 编号
        /// </summary>
        [Display(Name = "编号")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Comment("编号")]
        public int CodeNumber { get; set; }

        /// <summary>
        /// 应用
        /// </summary>
        [Display(Name = "应用ID")]
        [StringLength(32)]
        [Comment("应用ID")]
        public virtual MerchantApp App { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        [Display(Name = "渠道ID")]
        [Required]
        [StringLength(32)]
        [Comment("渠道ID")]
        public virtual Channel Channel { get; set; }

        /// <summary>
        /// Starts as an empty list, so property rows can be added to a new AppChannel before it is
        /// saved or loaded.
        /// </summary>
        public virtual ICollection<AppChannelProperty> Properties { get; set; } = new List<AppChannelProperty>();

        /// <summary>
        ///状态
        /// </summary>  
        [Display(Name = "配置状态")]
        [Comment("配置状态")]
        public byte Status { get; set; } = AppChannelStatus.Enable.ToByte();
    }
}
