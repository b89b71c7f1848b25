/*
 * Models a user order: a title and order number of up to 128 characters, a decimal amount, a float
 * quantity, payment time, payment status and method, an order status and the required owning
 * Account, with rows indexed by Account. Money and Numbers default to 0, while PayTime and the
 * status fields start null until set. OrderExtensions.ToPropertys lists these nine columns as
 * EntityProperty descriptors in declaration order, so generic code can inspect or display an order
 * field by field.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 用户订单
/// </summary>
[Index("Account")]
public partial class Order : BaseEntity, IEntityToProperties
{
    /// <summary>
    /// 交易名称
    /// </summary>
    [Name("Title"), Comment("交易名称"), Length(128), DataType(BelterelDataType.String)]
    public string? Title { get; set; }

    /// <summary>
    /// 交易单号
    /// </summary>
    [Name("No"), Comment("交易单号"), Length(128), DataType(BelterelDataType.String)]
    public string? No { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    [Name("Money"), Comment("金额"), NotKey]
    public decimal Money { get; set; } = 0;

    /// <summary>
    /// 交易数量
    /// </summary>
    [Name("Numbers"), Comment("交易数量"), NotKey]
    public float Numbers { get; set; } = 0;

    /// <summary>
    /// 支付时间
    /// </summary>
    [Name("PayTime"), Comment("支付时间"), NotKey]
    public DateTime? PayTime { get; set; }

    /// <summary>
    /// 支付状态
    /// </summary>
    [Name("PayStatus"), Comment("支付状态"), NotKey]
    public PayStatus? PayStatus { get; set; }

    /// <summary>
    /// 支付方式
    /// </summary>
    [Name("PayMethod"), Comment("支付方式"), NotKey]
    public TransactionMethod? PayMethod { get; set; }

    /// <summary>
    /// 订单状态
    /// </summary>
    [Name("Status"), Comment("订单状态"), NotKey]
    public OrderStatus? Status { get; set; }

    /// <summary>
    /// 所属用户
    /// </summary>
    [Name("Account"), Comment("所属用户"), Required]
    public string? Account { get; set; }
}

public static class OrderExtensions
{
    #region ToPropertys方法
    /// <summary>
    /// Account is the only descriptor flagged Required, matching the Required attribute on the
    /// property; Title and No carry length 128 and the rest no length.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this Order entity, params string[] ignoredNames)
    {
        // Unset nullable fields give descriptors whose Value is null, so consumers must expect
        // null for PayTime, PayStatus, PayMethod and Status on a fresh order.
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Title", Comment = "交易名称", Display = "交易名称", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.Title },
            new EntityProperty { Name = "No", Comment = "交易单号", Display = "交易单号", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.No },
            new EntityProperty { Name = "Money", Comment = "金额", Display = "金额", Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.Money },
            new EntityProperty { Name = "Numbers", Comment = "交易数量", Display = "交易数量", Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.Numbers },
            new EntityProperty { Name = "PayTime", Comment = "支付时间", Display = "支付时间", Discription = null, Required = false, Length = null, Type = BelterelDataType.DateTime, Value = entity.PayTime },
            new EntityProperty { Name = "PayStatus", Comment = "支付状态", Display = "支付状态", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.PayStatus },
            new EntityProperty { Name = "PayMethod", Comment = "支付方式", Display = "支付方式", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.PayMethod },
            new EntityProperty { Name = "Status", Comment = "订单状态", Display = "订单状态", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.Status },
            new EntityProperty { Name = "Account", Comment = "所属用户", Display = "所属用户", Discription = null, Required = true, Length = null, Type = BelterelDataType.String, Value = entity.Account },
        };
        // With no ignoredNames all nine descriptors are returned; ignoring "Money" and "Numbers"
        // leaves seven.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
    #endregion
}
