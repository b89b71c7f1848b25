/*
 * Checks SeedAsync on a fresh in-memory store. It first reads back what one seeding writes: the
 * roles, the account with its wallets, role pairs and properties, the manager and the settings. It
 * then runs SeedAsync again through a new context and checks that each counted set keeps its size,
 * so a second seeding adds no duplicates.
 */
using Belterel.Extensions.EnumExtensions;
using Belterel.Finance.Entitys.Enums;
using Microsoft.EntityFrameworkCore;

namespace Belterel.Finance.Entitys.Tests;

public class SeedTests
{
    [Fact]
    public async Task FirstSeedWritesInitialData_SecondSeedWritesNothing()
    {
        // SeededAsync has already run SeedAsync once and disposed its context; only the options
        // come back.
        var options = await TestDb.SeededAsync();

        using (var db = new FinanceDbContext(options))
        {
            Assert.Equal(["开发组长", "程序员", "项目经理"], db.AccountRole.Select(t => t.Name).OrderBy(t => t).ToArray());

            var account = db.Accounts
                .Include(t => t.Wallets)
                .Include(t => t.RolePairs).ThenInclude(t => t.Role)
                .Include(t => t.Properties)
                .Single();
            Assert.Equal("13800138000", account.LoginUserName);
            Assert.Equal("e14fcd72fc01736928c70c08a0328de5", account.LoginPassword);
            Assert.Equal("2121d81000784cbd8761223a18abdfeb", account.SafePassword);
            // Expects one wallet per AccountWalletType value, compared as sorted bytes, so adding
            // an enum member requires seeding a wallet for it.
            Assert.Equal(
                Enum.GetValues<AccountWalletType>().Select(t => (byte)t).Order(),
                account.Wallets.Select(t => t.Type).Order());
            Assert.All(account.Wallets, t => Assert.Equal(AccountWalletStatus.Normal.ToByte(), t.Status));
            Assert.Equal("程序员", Assert.Single(account.RolePairs).Role!.Name);
            Assert.Equal("account.infomation", Assert.Single(account.Properties).Key);

            var manager = db.Managers.Include(t => t.Role).Include(t => t.Properties).Single();
            Assert.Equal("超级管理员", manager.Role!.Name);
            Assert.Equal("e14fcd72fc01736928c70c08a0328de5", manager.LoginPassword);
            Assert.Equal(["system.google.enable", "system.google.key"], manager.Properties!.Select(t => t.Key).Order().ToArray());

            Assert.Equal(13, db.SystemSettings.Count());
        }

        using (var db = new FinanceDbContext(options))
        {
            // The second seed sees the stored data, and the counts below must equal those after
            // the first run, e.g. 13 settings.
            await db.SeedAsync();
            Assert.Equal(1, db.Accounts.Count());
            Assert.Equal(3, db.AccountRole.Count());
            Assert.Equal(2, db.AccountWallets.Count());
            Assert.Equal(1, db.Managers.Count());
            Assert.Equal(2, db.ManagerPropertys.Count());
            Assert.Equal(13, db.SystemSettings.Count());
        }
    }
}
