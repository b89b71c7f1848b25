using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belterel.Finance.Entitys.Tests;

/// <summary>
/// 迁移: 真实的 SQL Server 提供程序, 只有连接字符串, 不连接服务器
/// </summary>
public class MigrationTests
{
    private static FinanceDbContext SqlServer() => new(
        new DbContextOptionsBuilder<FinanceDbContext>()
            .UseSqlServer("Server=localhost;Database=Finance;Trusted_Connection=True;TrustServerCertificate=True")
            .Options);

    [Fact]
    public void ChainListsSevenMigrationsInOrder_AndItsScriptCreatesAndChangesTheTables()
    {
        using var db = SqlServer();

        Assert.Equal(
        [
            "20251111085507_initTable",
            "20251114090520_modifycolumn",
            "20251115132939_channelAddOwner",
            "20251117035646_modifyMerchantApp",
            "20251117041207_modifyMerchantApp2",
            "20251119011153_changetable",
            "20251202020853_addTranLogs",
        ], db.Database.GetMigrations());

        var script = db.GetService<IMigrator>().GenerateScript();

        string[] tables =
        [
            "AccountLayers", "AccountRole", "Accounts", "ManagerRoles", "SysPermissiones", "SystemAccessorLogs",
            "SystemLogs", "SystemNotifys", "SystemSettings", "AccountAuthorizens", "AccountBankStorages", "AccountLogs",
            "AccountMessages", "AccountPropertys", "AccountRolePairs", "AccountWallets", "Channels", "Managers",
            "Merchants", "Orders", "ChannelProperties", "ManagerLogs", "ManagerPropertys", "MerchantApps",
            "AppChannels", "CallbackRecords", "AppChannelProperties", "AppTransactions",
        ];
        Assert.Equal(28, tables.Distinct().Count());
        Assert.All(tables, t => Assert.Contains($"CREATE TABLE [{t}] (", script));
        Assert.Contains("CONSTRAINT [AK_AppChannels_AppID_ChannelID] UNIQUE ([AppID], [ChannelID])", script);

        Assert.Contains("ALTER TABLE [Merchants] ALTER COLUMN [Country] tinyint NOT NULL;", script);
        Assert.Contains("ALTER TABLE [Channels] ADD [OwnerID] nvarchar(32) NULL;", script);
        Assert.Contains("ALTER TABLE [MerchantApps] ALTER COLUMN [Name] nvarchar(32) NOT NULL;", script);
        Assert.Contains("ALTER TABLE [MerchantApps] ALTER COLUMN [Description] nvarchar(500) NULL;", script);
        Assert.Contains("ALTER TABLE [Merchants] ADD [Name] nvarchar(200) NOT NULL DEFAULT N'';", script);
        Assert.Contains("ALTER TABLE [Channels] ADD [Name] nvarchar(200) NOT NULL DEFAULT N'';", script);
        Assert.Contains("ALTER TABLE [AppTransactions] ADD [Reserved] nvarchar(4000) NULL;", script);
        Assert.Contains("CREATE TABLE [AppTransactionLogs] (", script);
        Assert.Contains("VALUES (N'20251202020853_addTranLogs', N'9.0.10');", script);
    }

    [Fact]
    public void ModelHasNoPendingChangesAgainstTheSnapshot()
    {
        using var db = SqlServer();
        Assert.False(db.Database.HasPendingModelChanges());
    }
}
