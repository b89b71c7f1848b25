/*
 * Builds options for a new in-memory store named by a fresh GUID, so each test's data stays
 * separate; SeededAsync also seeds that store once and returns the options for new contexts.
 */
using Belterel.Finance.Entitys;
using Microsoft.EntityFrameworkCore;

namespace Belterel.Finance.Entitys.Tests;

/// <summary>
/// 与示例相同的建法: InMemory 提供程序代替 SQL Server, 每个测试一个独立的库
/// </summary>
internal static class TestDb
{
    public static DbContextOptions<FinanceDbContext> NewOptions() =>
        new DbContextOptionsBuilder<FinanceDbContext>()
            .UseInMemoryDatabase(Guid.NewGuid().ToString("N"))
            .Options;

    public static async Task<DbContextOptions<FinanceDbContext>> SeededAsync()
    {
        var options = NewOptions();
        using var db = new FinanceDbContext(options);
        await db.SeedAsync();
        return options;
    }
}
