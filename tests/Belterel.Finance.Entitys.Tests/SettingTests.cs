/*
 * Reads seeded settings through Get, Get<T> and GetMultiple after adding a second system.versions
 * row in the same group, so one key holds two values.
 */
using Belterel.Database.Abstractions;
using Belterel.Finance.Entitys.Extensions;

namespace Belterel.Finance.Entitys.Tests;

public class SettingTests
{
    [Fact]
    public async Task SeededSettingsAreReadByKeyGroupAndType()
    {
        var options = await TestDb.SeededAsync();
        using (var db = new FinanceDbContext(options))
        {
            // Adds a second row for a key the seed already holds; the checks below expect its
            // values to be 100 and 101.
            db.SystemSettings.Add(new SystemSetting { Key = "system.versions", Value = "101", Name = "系统版本号", Display = "旧版本", Group = "系统设置" });
            db.SaveChanges();
        }

        using var settings = new FinanceDbContext(options);
        Assert.Equal("*** Admin", settings.SystemSettings.Get("system.title"));
        Assert.Equal("*** Admin", settings.SystemSettings.Get("system.title", "系统设置"));
        // A group filter that does not match returns null even when the key exists.
        Assert.Null(settings.SystemSettings.Get("system.title", "日志设置"));
        Assert.Null(settings.SystemSettings.Get("system.missing"));
        Assert.False(settings.SystemSettings.Get<bool>("logs.system"));
        // A missing key read as a type gives that type's default, here 0.
        Assert.Equal(0, settings.SystemSettings.Get<int>("system.missing"));
        // With two rows for the key, either value may come back.
        Assert.Contains(settings.SystemSettings.Get<int>("system.versions"), new[] { 100, 101 });

        // GetMultiple returns every value stored for the key, as strings.
        Assert.Equal(["100", "101"], settings.SystemSettings.GetMultiple("system.versions").Order().ToArray());
        Assert.Empty(settings.SystemSettings.GetMultiple("system.versions", "日志设置"));
        Assert.Equal([100, 101], settings.SystemSettings.GetMultiple<int>("system.versions", "系统设置").Order().ToArray());
    }
}
