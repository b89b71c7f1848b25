/*
 * Exercises the payment entities on an isolated in-memory store. One test saves a merchant,
 * channel, app-channel, transaction, log and callback through one context, then reads the graph
 * through a second context, so the checked values come from the store and not from tracked
 * instances. The other tests cover the order number that GenerateNo builds from the app-channel's
 * CodeNumber and the current time, and the secret key that each new Merchant gets.
 */
using System.Text.RegularExpressions;
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using Microsoft.EntityFrameworkCore;

namespace Belterel.Finance.Entitys.Tests;

public class PaymentTests
{
    [Fact]
    public void PaymentGraphSavesAndReadsBackWithItsLinksAndDefaults()
    {
        // Both contexts use these options and so share the same named in-memory store.
        var options = TestDb.NewOptions();
        string orderNo;

        using (var db = new FinanceDbContext(options))
        {
            var account = new Account { LoginUserName = "merchant-owner" };
            var app = new MerchantApp { Merchant = new Merchant { Owner = account, Name = "测试商户", Code = "M0001" }, Code = "APP01", Name = "测试应用" };
            var channel = new Channel
            {
                Owner = account,
                Name = "支付宝",
                Code = "alipay",
                MicroAddress = "http://localhost:5000/alipay",
                Type = ChannelType.AliPay.ToByte(),
                Properties =
                {
                    new ChannelProperty { Key = "appid", Value = "2021000", Display = "应用ID" },
                    new ChannelProperty { Key = "gateway", Value = "https://openapi.alipay.com", Display = "网关" },
                },
            };
            var appChannel = new AppChannel { App = app, Channel = channel };
            appChannel.Properties.Add(new AppChannelProperty { Key = "rate", Value = "0.6", Display = "费率" });
            // Adding only the app-channel also adds everything reachable from it: the app,
            // merchant, owner account, channel and all properties.
            db.AppChannels.Add(appChannel);
            // The order number is built only after this save, from whatever CodeNumber the
            // app-channel holds at that point.
            db.SaveChanges();

            var transaction = new AppTransaction { AppChannel = appChannel, MerchantOrderNo = "MO-1", Amount = 12.5m }.GenerateNo();
            orderNo = transaction.OrderNo;
            db.AppTransactions.Add(transaction);
            db.AppTransactionLogs.Add(new AppTransactionLogs { Transaction = transaction, OrderNo = orderNo, AppName = app.Name, ChannelName = channel.Name, Data = "{}" });
            db.CallbackRecords.Add(new CallbackRecord { App = app, OrderNo = orderNo, MerchantOrderNo = "MO-1", NotifyUrl = "http://localhost/notify" });
            db.SaveChanges();
        }

        using (var db = new FinanceDbContext(options))
        {
            // Each path needs its own Include(t => t.Transaction) prefix, because a ThenInclude
            // chain follows only one branch.
            var log = db.AppTransactionLogs
                .Include(t => t.Transaction).ThenInclude(t => t.AppChannel).ThenInclude(t => t.Properties)
                .Include(t => t.Transaction).ThenInclude(t => t.AppChannel).ThenInclude(t => t.Channel).ThenInclude(t => t.Properties)
                .Include(t => t.Transaction).ThenInclude(t => t.AppChannel).ThenInclude(t => t.App).ThenInclude(t => t.Merchant).ThenInclude(t => t.Owner)
                .Single();
            var transaction = log.Transaction;
            var appChannel = transaction.AppChannel;
            var merchant = appChannel.App.Merchant;

            Assert.Equal(orderNo, transaction.OrderNo);
            Assert.Equal(12.5m, transaction.Amount);
            // The order number must contain the code number padded to five digits, e.g. 42 becomes
            // 00042.
            Assert.Contains(appChannel.CodeNumber.ToString().PadLeft(5, '0'), orderNo);
            // Status and Country were never set above, so these checks pin their default values.
            Assert.Equal(AppChannelStatus.Enable.ToByte(), appChannel.Status);
            Assert.Equal("rate", Assert.Single(appChannel.Properties).Key);
            Assert.Equal(["appid", "gateway"], appChannel.Channel.Properties.Select(t => t.Key).Order().ToArray());
            Assert.Equal(ChannelStatus.Enable.ToByte(), appChannel.Channel.Status);
            Assert.Equal("APP01", appChannel.App.Code);
            Assert.Equal("merchant-owner", merchant.Owner!.LoginUserName);
            Assert.Equal(MerchantStatus.Enable.ToByte(), merchant.Status);
            Assert.Equal(MerchantCountry.CN.ToByte(), merchant.Country);

            // Single works because this store holds exactly one account.
            var owner = db.Accounts.Include(t => t.Merchants).Single();
            Assert.Equal("M0001", Assert.Single(owner.Merchants).Code);
            Assert.Equal("alipay", db.Channels.Include(t => t.Owner).Single(t => t.Owner!.ID == owner.ID).Code);

            var callback = db.CallbackRecords.Include(t => t.App).Single();
            Assert.Equal(appChannel.App.ID, callback.App.ID);
            // CallbackTime was never set, so it must default to the current Unix time in seconds;
            // the 60-second window allows for test run time.
            Assert.InRange(callback.CallbackTime, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        }
    }

    [Fact]
    public void GenerateNoBuildsThePlatformOrderNumber_AndNeedsAnAppChannel()
    {
        var appChannel = new AppChannel { CodeNumber = 42 };
        var year = DateTime.UtcNow.Year;
        var before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        // Builds two numbers back to back from the same app-channel and checks both against the
        // same pattern.
        foreach (var no in new[] { new AppTransaction { AppChannel = appChannel }.GenerateNo().OrderNo, new AppTransaction { AppChannel = appChannel }.GenerateNo().OrderNo })
        {
            // Expected form: T, the four-digit UTC year, the five-digit code, 13 digits of Unix
            // milliseconds, then five more digits.
            var match = Regex.Match(no, $@"^T{year}00042(\d{{13}})(\d{{5}})$");
            Assert.True(match.Success, no);
            // The 13-digit group must fall between the moment before generation and now, so it is
            // the generation time in milliseconds.
            Assert.InRange(long.Parse(match.Groups[1].Value), before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        }

        // With no AppChannel, GenerateNo throws ArgumentNullException instead of building a
        // number.
        Assert.Throws<ArgumentNullException>(() => new AppTransaction().GenerateNo());
    }

    [Fact]
    public void EachMerchantGetsItsOwnSecretKeyThatFitsItsColumn()
    {
        // SecretKey is already set by construction, with no database involved.
        var first = new Merchant().SecretKey;
        var second = new Merchant().SecretKey;

        Assert.False(string.IsNullOrEmpty(first));
        Assert.NotEqual(first, second);
        Assert.InRange(first.Length, 1, 128);
    }
}
