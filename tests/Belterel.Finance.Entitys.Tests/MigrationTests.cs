/*
 * Checks the migration chain against the real SQL Server provider, using only a connection string,
 * through EF Core services. The first test pins the ordered migration list and searches the full
 * generated script for created tables and changed columns. The second compares the current model
 * with the snapshot. The third creates one migration type by reflection, finalizes and validates
 * its target model, and then cross-checks its Up operations against that model and against each
 * other.
 */
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace Belterel.Finance.Entitys.Tests;

/// <summary>
/// 迁移: 真实的 SQL Server 提供程序, 只有连接字符串, 不连接服务器
/// </summary>
public class MigrationTests
{
    /// <summary>
    /// Each call builds a new context, so the tests share no state; UseSqlServer supplies the SQL
    /// Server type mapping and SQL text that the script assertions match exactly.
    /// </summary>
    private static FinanceDbContext SqlServer() => new(
        new DbContextOptionsBuilder<FinanceDbContext>()
            .UseSqlServer("Server=localhost;Database=Finance;Trusted_Connection=True;TrustServerCertificate=True")
            .Options);

    [Fact]
    public void ChainListsSevenMigrationsInOrder_AndItsScriptCreatesAndChangesTheTables()
    {
        using var db = SqlServer();

        // GetMigrations returns the IDs in sorted order and the comparison is element by element,
        // so a new migration must be added to this list at its sorted position.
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

        // With no arguments, GenerateScript covers everything from an empty database to the last
        // migration, so the text holds every migration's operations plus the history inserts.
        var script = db.GetService<IMigrator>().GenerateScript();

        string[] tables =
        [
            "AccountLayers", "AccountRole", "Accounts", "ManagerRoles", "SysPermissiones", "SystemAccessorLogs",
            "SystemLogs", "SystemNotifys", "SystemSettings", "AccountAuthorizens", "AccountBankStorages", "AccountLogs",
            "AccountMessages", "AccountPropertys", "AccountRolePairs", "AccountWallets", "Channels", "Managers",
            "Merchants", "Orders", "ChannelProperties", "ManagerLogs", "ManagerPropertys", "MerchantApps",
            "AppChannels", "CallbackRecords", "AppChannelProperties", "AppTransactions",
        ];
        // Guards the list itself: a repeated name would leave some table unchecked while the list
        // still had 28 entries.
        Assert.Equal(28, tables.Distinct().Count());
        // The square brackets and the trailing " (" tie each name to exactly one CREATE TABLE
        // statement, so AccountRole does not match inside AccountRolePairs.
        Assert.All(tables, t => Assert.Contains($"CREATE TABLE [{t}] (", script));
        Assert.Contains("CONSTRAINT [AK_AppChannels_AppID_ChannelID] UNIQUE ([AppID], [ChannelID])", script);

        // Each line below is a column change from a later migration; type, length, nullability and
        // default must match the generated SQL exactly.
        Assert.Contains("ALTER TABLE [Merchants] ALTER COLUMN [Country] tinyint NOT NULL;", script);
        Assert.Contains("ALTER TABLE [Channels] ADD [OwnerID] nvarchar(32) NULL;", script);
        Assert.Contains("ALTER TABLE [MerchantApps] ALTER COLUMN [Name] nvarchar(32) NOT NULL;", script);
        Assert.Contains("ALTER TABLE [MerchantApps] ALTER COLUMN [Description] nvarchar(500) NULL;", script);
        Assert.Contains("ALTER TABLE [Merchants] ADD [Name] nvarchar(200) NOT NULL DEFAULT N'';", script);
        Assert.Contains("ALTER TABLE [Channels] ADD [Name] nvarchar(200) NOT NULL DEFAULT N'';", script);
        Assert.Contains("ALTER TABLE [AppTransactions] ADD [Reserved] nvarchar(4000) NULL;", script);
        Assert.Contains("CREATE TABLE [AppTransactionLogs] (", script);
        // The history insert for the last migration shows the script runs to the end of the chain.
        Assert.Contains("VALUES (N'20251202020853_addTranLogs', N'9.0.10');", script);
    }

    [Fact]
    public void ModelHasNoPendingChangesAgainstTheSnapshot()
    {
        using var db = SqlServer();
        // True would mean the entity configuration differs from the snapshot, so some change has
        // no migration.
        Assert.False(db.Database.HasPendingModelChanges());
    }

    /// <summary>
    /// 另一产品的首个迁移 (由测试项目编译): 目标模型通过校验, 计算列只引用表中的列;
    /// Up 的外键与目标模型相同; 每张表有主键, 外键指向主表主键且类型相同, 索引列存在, 稀疏列可为空
    /// </summary>
    [Fact]
    public void OtherProductsInitTable_TargetModelValidates_AndItsUpTablesHold()
    {
        using var db = SqlServer();
        // The null-forgiving operators turn a type missing from the test assembly into an
        // exception from CreateInstance rather than a silent pass.
        var migration = (Migration)Activator.CreateInstance(
            typeof(MigrationTests).Assembly.GetType("Belterel.Finance.Entitys.Migrations.initTable")!)!;

        // TargetModel is mutable metadata; finalizing it and passing it through the runtime
        // initializer with a validation logger runs model validation, so an invalid target model
        // throws here.
        var model = db.GetService<IModelRuntimeInitializer>().Initialize(
            ((IMutableModel)migration.TargetModel).FinalizeModel(), designTime: true,
            db.GetService<IDiagnosticsLogger<DbLoggerCategory.Model.Validation>>());
        // For each computed column, every bracketed name must be a column of the same table; the
        // lookahead skips a bracketed name directly followed by "(", as in a function call.
        foreach (var table in model.GetRelationalModel().Tables)
            foreach (var column in table.Columns.Where(c => c.ComputedColumnSql != null))
                Assert.All(Regex.Matches(column.ComputedColumnSql!, @"\[(\w+)\](?!\()"),
                    m => Assert.NotNull(table.FindColumn(m.Groups[1].Value)));

        // Keyed by table name, so two CreateTable operations for the same name would make
        // ToDictionary throw.
        var tables = migration.UpOperations.OfType<CreateTableOperation>().ToDictionary(t => t.Name);
        // Renders one foreign key as a string such as A(X) -> B(ID) Cascade, so the two sources
        // can be compared as sorted lists of strings.
        static string Key(string table, IEnumerable<string> columns, string principal, IEnumerable<string> principalColumns, ReferentialAction onDelete) =>
            $"{table}({string.Join(",", columns)}) -> {principal}({string.Join(",", principalColumns)}) {onDelete}";
        // Both sides are sorted, so order is ignored, but a key present in only one source, or
        // present twice, makes the sequences differ.
        Assert.Equal(
            tables.Values.SelectMany(t => t.ForeignKeys)
                .Select(f => Key(f.Table, f.Columns, f.PrincipalTable, f.PrincipalColumns!, f.OnDelete)).Order(),
            model.GetRelationalModel().Tables.SelectMany(t => t.ForeignKeyConstraints)
                .Select(f => Key(f.Table.Name, f.Columns.Select(c => c.Name), f.PrincipalTable.Name, f.PrincipalColumns.Select(c => c.Name), f.OnDeleteAction)).Order());
        // Single throws when the column is absent or repeated, which is how the index check below
        // tests for existence.
        static string Type(CreateTableOperation table, string column) => table.Columns.Single(c => c.Name == column).ColumnType!;
        foreach (var table in tables.Values)
        {
            Assert.NotNull(table.PrimaryKey);
            foreach (var foreignKey in table.ForeignKeys)
            {
                // The indexer throws if the principal table is not created in this same migration.
                var principal = tables[foreignKey.PrincipalTable];
                // The foreign key must target the principal's primary key columns, in key order.
                Assert.Equal(principal.PrimaryKey!.Columns, foreignKey.PrincipalColumns);
                // Store types are compared column by column, e.g. nvarchar(32) on both sides.
                Assert.Equal(foreignKey.PrincipalColumns!.Select(c => Type(principal, c)), foreignKey.Columns.Select(c => Type(table, c)));
            }
            Assert.All(table.Columns.Where(c => c["SqlServer:IsSparse"] is true), c => Assert.True(c.IsNullable));
        }
        // The returned type is discarded; the call fails only when an index names a table or
        // column this migration does not create.
        Assert.All(migration.UpOperations.OfType<CreateIndexOperation>(), index => Assert.All(index.Columns, c => Type(tables[index.Table], c)));
    }
}
