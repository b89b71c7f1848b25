/*
 * Seeds a finance database twice through two separate contexts that share one named in-memory
 * store, then prints the single account's wallets, the manager's properties, two system settings
 * and the account count.
 */
using Belterel.Finance.Entitys;
using Belterel.Finance.Entitys.Extensions;
using Microsoft.EntityFrameworkCore;

// 生产环境是 SQL Server; 这里没有 SQL Server, 用 EF Core 的 InMemory 提供程序代替
var options = new DbContextOptionsBuilder<FinanceDbContext>()
    .UseInMemoryDatabase("finance-example")
    .Options;

// Both contexts use the same options, so the second one sees what this one saved.
using (var db = new FinanceDbContext(options))
{
    await db.SeedAsync();
}

using (var db = new FinanceDbContext(options))
{
    // 第二次初始化: 已有账户, 不再写入
    await db.SeedAsync();

    // Single throws unless exactly one account exists, so a second copy written by seeding would
    // fail here.
    var account = db.Accounts.Include(t => t.Wallets).Single();
    Console.WriteLine($"测试账号: {account.LoginUserName}");
    foreach (var wallet in account.Wallets.OrderBy(t => t.Type))
    {
        Console.WriteLine($"  钱包: {wallet.Name} (类型 {wallet.Type}, 状态 {wallet.Status})");
    }

    var manager = db.Managers.Include(t => t.Properties).Single();
    foreach (var property in manager.Properties!.OrderBy(t => t.Key))
    {
        Console.WriteLine($"管理员属性: {property.Key} = {property.Value} ({property.Display})");
    }

    Console.WriteLine($"system.title = {db.SystemSettings.Get("system.title")}");
    Console.WriteLine($"logs.system = {db.SystemSettings.Get<bool>("logs.system")}");
    Console.WriteLine($"第二次初始化后的账户数: {db.Accounts.Count()}");
}
