using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 账户角色表
    /// </summary>
    public class AccountRole : RoleBase
    {

        /// <summary>
        /// 排序
        /// </summary>
        [BelterelType(BelterelDataType.INT)]
        [Comment("排序")]
        [Display(Name = "排序")]
        public int Order { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        [Precision(9, 2)]
        [BelterelType(BelterelDataType.INT)]
        [Comment("费用")]
        [Display(Name = "费用")]
        public decimal Money { get; set; }

    }
}
