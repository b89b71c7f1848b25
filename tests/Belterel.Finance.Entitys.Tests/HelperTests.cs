/*
 * Tests the entity helper extensions in Belterel.Finance.Entitys. Property-list builders should
 * turn an entity into form items that take display names, lengths, data types and values from the
 * column attributes, and leave out the names passed in. Seeded account and manager properties
 * should be found by key. Enum helpers should list every member. The stored status and type bytes
 * should convert to and from their enums, and notify images should round-trip through the JSON
 * Covers column.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Abstracts;
using Belterel.Finance.Entitys.Enums;
using Belterel.Finance.Entitys.Extensions;
using Microsoft.EntityFrameworkCore;

namespace Belterel.Finance.Entitys.Tests;

public class HelperTests
{
    /// <summary>
    /// Keys the form items by property name so they can be looked up directly; ToDictionary throws
    /// on a repeated name, so a duplicate item fails the test instead of being silently
    /// overwritten.
    /// </summary>
    private static Dictionary<string, EntityProperty> ByName(IEnumerable<EntityProperty> properties) => properties.ToDictionary(t => t.Name!);

    [Fact]
    public void AccountPropertyListCarriesTheEntitysValues_AndTheSexChoices()
    {
        // LoginUserName and Phone get the same number so the test can check that each item carries
        // its own type and length, not just its value.
        var account = new Account { LoginUserName = "13800138000", Phone = "13800138000", Sex = (byte)AccountSex.Male, LoginTimes = 3 };

        // The arguments are property names to leave out; SafePassword must still appear, so
        // exclusion matches the exact name LoginPassword rather than anything containing
        // "Password".
        var properties = ByName(account.ToPropertys(nameof(Account.Wallets), nameof(Account.LoginPassword)));

        Assert.DoesNotContain(nameof(Account.Wallets), properties.Keys);
        Assert.DoesNotContain(nameof(Account.LoginPassword), properties.Keys);
        Assert.Contains(nameof(Account.SafePassword), properties.Keys);
        var login = properties[nameof(Account.LoginUserName)];
        // The display name, the 126 length and the String type come from the column's comment and
        // StringLength, while the value is read from the instance.
        Assert.Equal(("登录账号", 126, BelterelDataType.String, (object?)"13800138000"), (login.Display, login.Length, login.Type, login.Value));
        Assert.Equal((BelterelDataType.Cellphone, 16), (properties[nameof(Account.Phone)].Type, properties[nameof(Account.Phone)].Length));
        Assert.Equal(3, properties[nameof(Account.LoginTimes)].Value);
        var sex = properties[nameof(Account.Sex)];
        Assert.Equal((byte)AccountSex.Male, sex.Value);
        // The Sex choices map each display name to its numeric value written as a string: Unknown
        // 0, Male 1, Female 2.
        Assert.Equal(new Dictionary<string, string> { { "未知", "0" }, { "男", "1" }, { "女", "2" } }, sex.Parameters);
    }

    [Fact]
    public void EntityPropertyListsNameTheirColumnsAndLeaveOutTheIgnored()
    {
        // Only "Type" is excluded, so four columns remain; the keys are sorted before comparing,
        // so the order the helper emits them in does not matter.
        var channelProperty = ByName(new ChannelProperty { Key = "appid", Value = "2021", Display = "应用ID", Group = "支付宝" }.ToPropertys("Type"));
        Assert.Equal(["Display", "Group", "Key", "Value"], channelProperty.Keys.Order().ToArray());
        Assert.Equal(("属性键", (object?)"appid"), (channelProperty["Key"].Display, channelProperty["Key"].Value));
        Assert.Equal((32, (object?)"支付宝"), (channelProperty["Group"].Length, channelProperty["Group"].Value));
        Assert.True(channelProperty["Display"].Required);

        // Excluding the AppChannel navigation leaves Type in the list, giving one more key than
        // the channel property above.
        var appChannelProperty = ByName(new AppChannelProperty { Key = "rate", Value = "0.6" }.ToPropertys("AppChannel"));
        Assert.Equal(["Display", "Group", "Key", "Type", "Value"], appChannelProperty.Keys.Order().ToArray());
        Assert.Equal("0.6", appChannelProperty["Value"].Value);

        // The IP length of 36 and the IP type match the log base column; ID is passed as an
        // exclusion and must be absent.
        var accessorLog = ByName(new SystemAccessorLog { IP = "127.0.0.1", Action = 2 }.ToPropertys("ID"));
        Assert.Equal((BelterelDataType.IP, 36, (object?)"127.0.0.1"), (accessorLog["IP"].Type, accessorLog["IP"].Length, accessorLog["IP"].Value));
        Assert.Equal((byte)2, accessorLog["Action"].Value);
        Assert.DoesNotContain("ID", accessorLog.Keys);

        // With no exclusions the system log yields exactly nine items; Level keeps its LogLevel
        // enum value rather than a byte.
        var systemLog = ByName(new SystemLog { EventId = "E1", StackTrace = "at x", Level = Microsoft.Extensions.Logging.LogLevel.Error }.ToPropertys());
        Assert.Equal(9, systemLog.Count);
        Assert.Equal(("事件ID", 64, (object?)"E1"), (systemLog["EventId"].Display, systemLog["EventId"].Length, systemLog["EventId"].Value));
        Assert.Equal((3000, (object?)"at x"), (systemLog["StackTrace"].Length, systemLog["StackTrace"].Value));
        Assert.Equal(Microsoft.Extensions.Logging.LogLevel.Error, systemLog["Level"].Value);

        // Content is excluded; Covers is typed as a JSON array of length 512 and carries the raw
        // JSON string.
        var notify = ByName(new SystemNotify { Title = "公告", Covers = "[\"a.png\"]" }.ToPropertys("Content"));
        Assert.Equal(["Covers", "Display", "DisplayTime", "Flag", "Title"], notify.Keys.Order().ToArray());
        Assert.Equal((BelterelDataType.JsonArray, 512, (object?)"[\"a.png\"]"), (notify["Covers"].Type, notify["Covers"].Length, notify["Covers"].Value));

        var permission = ByName(new SystemPermission { Name = "商户管理", Path = "/merchant/index", Power = 5 }.ToPropertys());
        Assert.Equal(("权限名称", 24, (object?)"商户管理"), (permission["Name"].Display, permission["Name"].Length, permission["Name"].Value));
        // A new permission's PermissionType already holds the Manager byte, and Power is stored as
        // a byte, so 5 compares as (byte)5.
        Assert.Equal(("/merchant/index", (byte)5, SystemPermissionType.Manager.ToByte()), (permission["Path"].Value, permission["Power"].Value, permission["PermissionType"].Value));
    }

    [Fact]
    public void ToEntityPropertysDescribesEachPlainProperty()
    {
        // This helper takes an array of names to skip and returns tuples. Country has no length
        // limit, so MaximumLength is null, and typeName is the full CLR type name.
        var merchant = new Merchant { Name = "测试商户", Code = "M0001" }.ToEntityPropertys(["SecretKey"]).ToDictionary(t => t.name);
        Assert.Equal(["CallbackUrl", "Code", "Country", "Mobile", "Name", "Owner", "Status"], merchant.Keys.Order().ToArray());
        Assert.Equal(("商户名称", (object)"测试商户", true, (int?)200, "System.String"), (merchant["Name"].Display, merchant["Name"].value, merchant["Name"].isRequired, merchant["Name"].MaximumLength, merchant["Name"].typeName));
        Assert.Equal(("所属国家", false, (int?)null, "System.Byte"), (merchant["Country"].Display, merchant["Country"].isRequired, merchant["Country"].MaximumLength, merchant["Country"].typeName));

        // No names are excluded here, yet Wallets and ID are still absent, so this helper drops
        // them on its own.
        var account = new Account { LoginUserName = "13800138000" }.ToEntityPropertys().ToDictionary(t => t.name);
        Assert.Equal(("登录账号", (object)"13800138000"), (account["LoginUserName"].Display, account["LoginUserName"].value));
        Assert.DoesNotContain("Wallets", account.Keys);
        Assert.DoesNotContain("ID", account.Keys);

        // A default permission lists exactly its four own columns.
        var permission = new SystemPermission().ToEntityPropertys().Select(t => t.name).Order().ToArray();
        Assert.Equal(["Name", "Path", "PermissionType", "Power"], permission);
    }

    [Fact]
    public async Task PropertiesAndPropertyFindTheSeededAccountAndManagerProperties()
    {
        // Single also asserts that seeding created exactly one account and one manager.
        using var db = new FinanceDbContext(await TestDb.SeededAsync());
        var account = db.Accounts.Include(t => t.Properties).Single();
        var manager = db.Managers.Include(t => t.Properties).Single();

        // Properties returns every match for a key, and Property returns one match or null. The
        // two owners were seeded with different keys, so each lookup misses on the other owner's
        // key.
        Assert.Equal("修改", Assert.Single(account.Properties("account.infomation")).Value);
        Assert.Equal("修改", account.Property("account.infomation")!.Value);
        Assert.Empty(account.Properties("system.google.enable"));
        Assert.Null(account.Property("system.google.enable"));

        Assert.Equal("false", Assert.Single(manager.Properties("system.google.enable")).Value);
        Assert.Equal("google验证码Key", manager.Property("system.google.key")!.Display);
        Assert.Empty(manager.Properties("account.infomation"));
        Assert.Null(manager.Property("account.infomation"));
    }

    [Fact]
    public void IntValuedEnumHelpersListEveryMember()
    {
        // The value is Frozen, but every helper lists all members regardless of the instance it is
        // called on.
        var status = AccountStatus.Frozen;
        Assert.Equal(new Dictionary<string, string> { { "Normal", "0" }, { "Frozen", "1" }, { "Exception", "2" } }, status.ToDictionary());
        Assert.Equal(new Dictionary<string, int> { { "Normal", 0 }, { "Frozen", 1 }, { "Exception", 2 } }, status.ToIntegers());
        Assert.Equal(new Dictionary<AccountStatus, string> { { AccountStatus.Normal, "正常" }, { AccountStatus.Frozen, "冻结" }, { AccountStatus.Exception, "异常" } }, status.ToDisplays());
        Assert.Equal(new Dictionary<string, int> { { "正常", 0 }, { "冻结", 1 }, { "异常", 2 } }, status.ToDisplayDictionary());
        Assert.Equal("冻结", status.Display());
        // An undefined value has no display name, so Display falls back to the number as text.
        Assert.Equal("7", ((AccountStatus)7).Display());
    }

    [Fact]
    public void ByteValuedEnumHelpersListEveryMember()
    {
        // ChannelType starts at 1, so the expected values begin at 1, and ToBytes keeps the byte
        // type.
        var type = ChannelType.WechatPay;
        Assert.Equal(new Dictionary<string, string> { { "AliPay", "1" }, { "WechatPay", "2" }, { "UnionPay", "3" } }, type.ToDictionary());
        Assert.Equal(new Dictionary<string, int> { { "AliPay", 1 }, { "WechatPay", 2 }, { "UnionPay", 3 } }, type.ToIntegers());
        Assert.Equal(new Dictionary<string, byte> { { "AliPay", 1 }, { "WechatPay", 2 }, { "UnionPay", 3 } }, type.ToBytes());
        Assert.Equal(new Dictionary<ChannelType, string> { { ChannelType.AliPay, "支付宝" }, { ChannelType.WechatPay, "微信" }, { ChannelType.UnionPay, "银联" } }, type.ToDisplays());
        Assert.Equal(new Dictionary<string, int> { { "支付宝", 1 }, { "微信", 2 }, { "银联", 3 } }, type.ToDisplayDictionary());
        Assert.Equal("微信", type.Display());
        Assert.Equal("9", ((ChannelType)9).Display());
    }

    [Fact]
    public void StatusAndTypeConversionsReadTheStoredBytes()
    {
        // Only Type is set; a fresh channel's status byte must read as Enable.
        var channel = new Channel { Type = ChannelType.UnionPay.ToByte() };
        Assert.Equal(ChannelStatus.Enable, channel.CurrentStatus<ChannelStatus>());
        Assert.Equal(ChannelType.UnionPay, channel.CurrentType<ChannelType>());
        Assert.Equal(MerchantStatus.Disabled, new Merchant { Status = MerchantStatus.Disabled.ToByte() }.CurrentStatus<MerchantStatus>());
        Assert.Equal(MerchantAppStatus.Enable, new MerchantApp().CurrentStatus<MerchantAppStatus>());

        var permission = new SystemPermission();
        // CurrentType works both ways: setting Finance stores byte 3 in PermissionType, and
        // writing the byte back reads as the matching enum.
        Assert.Equal(SystemPermissionType.Manager, permission.CurrentType);
        permission.CurrentType = SystemPermissionType.Finance;
        Assert.Equal((byte)3, permission.PermissionType);
        permission.PermissionType = SystemPermissionType.Service.ToByte();
        Assert.Equal(SystemPermissionType.Service, permission.CurrentType);
    }

    [Fact]
    public void NotifyImagesAreStoredAsAJsonArrayOfCovers()
    {
        // Images starts empty; setting it writes compact JSON into Covers, and reading it parses
        // Covers back in the same order.
        var notify = new SystemNotify();
        Assert.Empty(notify.Images);

        notify.Images = ["/images/a.png", "/images/b.png"];

        Assert.Equal("[\"/images/a.png\",\"/images/b.png\"]", notify.Covers);
        Assert.Equal(["/images/a.png", "/images/b.png"], notify.Images);
    }
}
