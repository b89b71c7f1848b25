// 代替作者的框架包 Belterel.Database.Abstractions 的 .Enums 与 .Attributes (未公开发布): 只含本库调用的成员。
using System.ComponentModel.DataAnnotations;

namespace Belterel.Database.Abstractions.Enums
{
    /// <summary>
    /// 业务数据类型 (表单控件)
    /// </summary>
    public enum BelterelDataType : byte
    {
        String, Text, Byte, Number, Json, JsonArray, Array, Select, Switch, Password,
        Cellphone, Email, IP, IPAddress, SingleImage, Date, DateTime,
        STR, TEXT, INT, BOL, JSON, IMG, DATE, LEVEL,
    }

    /// <summary>
    /// 性别
    /// </summary>
    public enum AccountSex : byte
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Display(Name = "未知")]
        Unknown = 0,

        /// <summary>
        /// 男
        /// </summary>
        [Display(Name = "男")]
        Male = 1,

        /// <summary>
        /// 女
        /// </summary>
        [Display(Name = "女")]
        Female = 2,
    }

    /// <summary>
    /// 性别扩展
    /// </summary>
    public static class AccountSexExtensions
    {
        /// <summary>
        /// 显示名 → 值
        /// </summary>
        public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this AccountSex @enum) => new Dictionary<string, int>
        {
            {"未知", (int)AccountSex.Unknown},
            {"男", (int)AccountSex.Male},
            {"女", (int)AccountSex.Female},
        };
    }
}

namespace Belterel.Database.Abstractions.Attributes
{
    using Belterel.Database.Abstractions.Enums;

    /// <summary>
    /// 属性的业务数据类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BelterelTypeAttribute(BelterelDataType type) : Attribute
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        public BelterelDataType Type { get; } = type;
    }
}
