/*
 * Maps one custom key/value property of an account onto the account_property table and converts it
 * into field descriptors. Each row ties an account to a key of up to 32 characters, a value with
 * no length limit set here, a description of up to 128, a PropertyType and a form group of up to
 * 32. Manager holds a collection of these in its Properties member, which is not mapped to a
 * column. The Display column stores the description text; it is separate from the caption carried
 * in the descriptor's own Display field.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
	/// <summary>
	/// 账户自定义扩展属性
	/// </summary>
	[Table("account_property")]
    public partial class AccountProperty : DbEntity
    {
        /// <summary>
        /// 数据账户
        /// </summary>
        [Description(title: null, description: null)]
        [StringLength(36)]
        [Column("account")]
        public string? Account { get; set; }
        /// <summary>
        /// 属性键
        /// </summary>
        [Description("属性键", "属性键")]
        [StringLength(32)]
        [Column("key")]
        public string? Key { get; set; }
        /// <summary>
        /// 属性值
        /// </summary>
        [Description("属性值", "属性值")]
        [Column("value")]
        public string? Value { get; set; }
        /// <summary>
        /// 描述信息
        /// </summary>
        [Description("描述", "描述")]
        [StringLength(128)]
        [Column("display")]
        public string? Display { get; set; }
        /// <summary>
        /// 属性的类型
        /// </summary>
        [Description("类型", "类型")]
        [Column("type")]
        public PropertyType? Type { get; set; }
        /// <summary>
        /// 表单分组
        /// </summary>
        [Description("分组设置", "分组设置")]
        [StringLength(32)]
        [Column("group")]
        public string? Group { get; set; }
    }

    public static partial class AccountPropertyExtensions
	{
        /// <summary>
        /// Emits six descriptors in declaration order. Value and Display are typed MemaryText, and
        /// Account has neither Comment nor Display. Type is typed Text, but its Value holds the
        /// PropertyType enum value boxed as it is, not converted to a string. Values are read on
        /// the call, and the ignoredNames filter is deferred until enumeration; for instance,
        /// passing "Account" yields the five remaining entries.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountProperty entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Account", Comment = null, Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
			{ new EntityProperty() { Name = "Key", Comment = "属性键", Display = "属性键", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Key } },
			{ new EntityProperty() { Name = "Value", Comment = "属性值", Display = "属性值", Discription = null,  Required = false, Length = null, Type = BelterelDataType.MemaryText, Value = entity.Value } },
			{ new EntityProperty() { Name = "Display", Comment = "描述", Display = "描述", Discription = null,  Required = false, Length = null, Type = BelterelDataType.MemaryText, Value = entity.Display } },
			{ new EntityProperty() { Name = "Type", Comment = "类型", Display = "类型", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Type } },
			{ new EntityProperty() { Name = "Group", Comment = "分组设置", Display = "分组设置", Discription = null,  Required = false, Length = 32, Type = BelterelDataType.Text, Value = entity.Group } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
