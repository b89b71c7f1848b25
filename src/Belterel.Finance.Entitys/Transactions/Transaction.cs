/*
 * Records a user's financial transaction: titles and numbers, amounts, payment details and a
 * record type, indexed by Account. Its Content column packs most of these fields into a compact
 * JSON object under short keys, and assigning Content unpacks that object back into the fields, so
 * Content is derived rather than stored state. Because the setter overwrites ID, Title, No,
 * ThirdNo, OrderNo, Money, Numbers, PayTime, Type, PayStatus and PayMethod, whichever of Content
 * or those properties is assigned last decides their values. TransactionExtensions.ToPropertys
 * exposes all thirteen declared columns, reading Content and so producing a fresh JSON snapshot.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Attributes.Conditions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.Abstractions.Entities.Interfaces.Properties;
using Newtonsoft.Json;
using Belterel.Extensions.JsonExtensions;
using Belterel.Extensions.EnumExtensions;
using Belterel.Extensions.BelterelAbstactionsExtensions;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 用户交易记录
/// </summary>
[Index("Account"),IgnoreDynamicTable]
public class Transaction : BaseEntity, IEntityToProperties
{
    /// <summary>
    /// 所属用户
    /// </summary>
    [Name("Account")]
    public string? Account { get; set; }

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
    /// 三方单号
    /// </summary>
    [Name("ThirdNo"), Comment("三方单号"), Length(128), DataType(BelterelDataType.String)]
    public string? ThirdNo { get; set; }

    /// <summary>
    /// 订单编号
    /// </summary>
    [Name("OrderNo"), Comment("订单编号"), Length(128), DataType(BelterelDataType.String)]
    public string? OrderNo { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    [Name("Money"), Comment("金额"), NotKey]
    public decimal Money { get; set; } = 0;

    /// <summary>
    /// 实际金额
    /// </summary>
    [Name("RealMoney"), Comment("实际金额"), NotKey]
    public decimal RealMoney { get; set; } = 0;

    /// <summary>
    /// 交易数量
    /// </summary>
    [Name("Numbers"), Comment("交易数量"), NotKey]
    public float Numbers { get; set; } = 0;

    /// <summary>
    /// 交易内容
    /// </summary>
    [Name("Content"), Comment("交易内容(2096)"), DataType(BelterelDataType.Text), Length(2096), NotKey]
    public string? Content
    {
        // Rebuilt on each read from the current field values, so it always reflects them.
        get
        {
            // Strings, the time and the enums are interpolated, so nulls become empty strings,
            // enums their member names and PayTime the current culture's default date text, while
            // Money and Numbers stay numbers; for example Title null and Money 12.5 give t as ""
            // and m as 12.5.
            object? obj = new
            {
                id = $"{ID}",
                t = $"{Title}",
                no = $"{No}",
                tno = $"{ThirdNo}",
                m = Money,
                n = Numbers,
                p = $"{PayTime}",
                tt = $"{Type}",
                ps = $"{PayStatus}",
                pm = $"{PayMethod}",
                o = $"{OrderNo}",
            };
            // Account and RealMoney are absent from the payload, and the setter leaves them
            // unchanged.
            return obj.ToJsonString();
        }
        set
        {
            // Deserializes to an untyped object; when the text is "null" the result is null, and
            // each ?. lookup below then interpolates to an empty string.
            object? jonj = JsonConvert.DeserializeObject(value!);
            // ID is replaced too, so assigning Content can change the record's identity to the
            // payload's id, or to an empty string when the parsed object is null.
            ID = $"{jonj?.GetJsonValue("id")}";
            Title = $"{jonj?.GetJsonValue("t")}";
            No = $"{jonj?.GetJsonValue("no")}";
            ThirdNo = $"{jonj?.GetJsonValue("tno")}";
            OrderNo = $"{jonj?.GetJsonValue("o")}";
            // Money and Numbers are parsed back from the text form of m and n through ToFloat
            // rather than taken as JSON numbers.
            Money = $"{jonj?.GetJsonValue("m")}".ToFloat();
            Numbers = $"{jonj?.GetJsonValue("n")}".ToFloat();
            // The date and the three enums are parsed from the strings the getter wrote, such as
            // an enum member name or the current-culture date text.
            PayTime = $"{jonj?.GetJsonValue("p")}".FromToString<DateTime>();
            Type = $"{jonj?.GetJsonValue("tt")}".FromToString<TransactionType>();
            PayStatus = $"{jonj?.GetJsonValue("ps")}".FromToString<PayStatus>();
            PayMethod = $"{jonj?.GetJsonValue("pm")}".FromToString<TransactionMethod>();
        }
    }

    /// <summary>
    /// 支付时间
    /// </summary>
    [Name("PayTime"), Comment("支付时间"), NotKey]
    public DateTime? PayTime { get; set; }

    /// <summary>
    /// 记录类型
    /// </summary>
    [Name("Type"), Comment("记录类型"), NotKey]
    public TransactionType? Type { get; set; }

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
}

public static class TransactionExtensions
{
    #region ToPropertys方法
    /// <summary>
    /// Descriptors follow declaration order with Content between Numbers and PayTime; Content is
    /// Text with length 2096, and Account carries no comment or label.
    /// </summary>
    public static IEnumerable<EntityProperty> ToPropertys(this Transaction entity, params string[] ignoredNames)
    {
        // Reading entity.Content here runs the getter, so the Content descriptor holds JSON built
        // from the other fields at this moment.
        List<EntityProperty> entityProperties = new() {
            new EntityProperty { Name = "Account", Comment = null, Display = null, Discription = null, Required = false, Length = null, Type = BelterelDataType.String, Value = entity.Account },
            new EntityProperty { Name = "Title", Comment = "交易名称", Display = "交易名称", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.Title },
            new EntityProperty { Name = "No", Comment = "交易单号", Display = "交易单号", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.No },
            new EntityProperty { Name = "ThirdNo", Comment = "三方单号", Display = "三方单号", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.ThirdNo },
            new EntityProperty { Name = "OrderNo", Comment = "订单编号", Display = "订单编号", Discription = null, Required = false, Length = 128, Type = BelterelDataType.String, Value = entity.OrderNo },
            new EntityProperty { Name = "Money", Comment = "金额", Display = "金额", Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.Money },
            new EntityProperty { Name = "RealMoney", Comment = "实际金额", Display = "实际金额", Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.RealMoney },
            new EntityProperty { Name = "Numbers", Comment = "交易数量", Display = "交易数量", Discription = null, Required = false, Length = null, Type = BelterelDataType.Int, Value = entity.Numbers },
            new EntityProperty { Name = "Content", Comment = "交易内容(2096)", Display = "交易内容", Discription = null, Required = false, Length = 2096, Type = BelterelDataType.Text, Value = entity.Content },
            new EntityProperty { Name = "PayTime", Comment = "支付时间", Display = "支付时间", Discription = null, Required = false, Length = null, Type = BelterelDataType.DateTime, Value = entity.PayTime },
            new EntityProperty { Name = "Type", Comment = "记录类型", Display = "记录类型", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.Type },
            new EntityProperty { Name = "PayStatus", Comment = "支付状态", Display = "支付状态", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.PayStatus },
            new EntityProperty { Name = "PayMethod", Comment = "支付方式", Display = "支付方式", Discription = null, Required = false, Length = null, Type = BelterelDataType.Enum, Value = entity.PayMethod },
        };
        // Ignoring "Content" drops its descriptor, but the JSON has already been built when the
        // list was created, since filtering happens afterwards.
        return entityProperties.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
    #endregion
}
