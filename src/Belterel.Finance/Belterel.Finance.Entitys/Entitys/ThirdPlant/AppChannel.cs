using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 应用渠道配置
/// </summary>
[Comment("应用渠道配置")]
public class AppChannel : Database.Abstractions.Base
{
    /// <summary>
    /// 编号
    /// </summary>
    [Comment("编号")]
    [Display(Name = "编号")]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int CodeNumber { get; set; }

    /// <summary>
    /// 配置状态
    /// </summary>
    [Comment("配置状态")]
    [Display(Name = "配置状态")]
    [BelterelType(BelterelDataType.LEVEL)]
    public byte Status { get; set; } = AppChannelStatus.Enable.ToByte();

    /// <summary>
    /// 应用
    /// </summary>
    [StringLength(32)]
    [Comment("应用ID")]
    [Display(Name = "应用ID")]
    [Required]
    public virtual MerchantApp App { get; set; }

    /// <summary>
    /// 渠道ID
    /// </summary>
    [StringLength(32)]
    [Comment("渠道ID")]
    [Display(Name = "渠道ID")]
    [Required]
    public virtual Channel Channel { get; set; }

    /// <summary>
    /// 属性
    /// </summary>
    public virtual ICollection<AppChannelProperty> Properties { get; set; } = new List<AppChannelProperty>();

}
