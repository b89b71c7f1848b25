/*
 * Builds the finance database on SQL Server and tears it down again: Up creates fourteen tables
 * and then their indexes, and Down drops the same fourteen tables. Finance_KDJ_Exchange_Info,
 * keyed by the pair ExCode and ExchangeType, is the parent of six other tables that point at it
 * through foreign keys. Because of that, Up must create it before those six and Down must drop it
 * after them, or SQL Server rejects the statements. Two tables, Finance_Product_Exchange_Info and
 * Finance_Warehousereceipt_Info, and their indexes are named without a schema, so they are created
 * in the default schema of the connecting user rather than in "Belterel.Finance". The other
 * partial half of initTable binds the migration to FinanceDbContext and records the model that EF
 * Core compares against when the next migration is generated.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer.Metadata;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    /// <inheritdoc />
    public partial class initTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a string with no identity or default, so every insert has to carry its own
            // value. nvarchar(450) is 900 bytes, which keeps the key within SQL Server's 900-byte
            // limit for a clustered index key. Data and ClientId are capped at 50 characters, so a
            // longer value makes the insert fail rather than being cut short.
            migrationBuilder.CreateTable(
                name: "App_Sys_Fun",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    RootId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Data = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    ClientId = table.Column<string>(type: "nvarchar(50)", nullable: false)
                },
                constraints: table =>
                {
                    // RootId appears in all four App_Sys_Fun tables but gets no index or foreign
                    // key, so the database does not check that a RootId refers to any existing
                    // row.
                    table.PrimaryKey("PK_App_Sys_Fun", x => x.Id);
                })
                .Annotation("SqlServer:IdentityIncrement", 1L);

            // Secret and Scope are non-null and limited to 50 characters. Enabled is a non-null
            // bit with no default, so the inserting code decides its value.
            migrationBuilder.CreateTable(
                name: "App_Sys_Fun_Secret",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    RootId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Secret = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    Scope = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    Enabled = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the caller-supplied string Id alone. Two rows may share a RootId
                    // and Scope, because nothing makes that pair unique.
                    table.PrimaryKey("PK_App_Sys_Fun_Secret", x => x.Id);
                })
                .Annotation("SqlServer:IdentityIncrement", 1L);

            // Content is nvarchar(max), so a snapshot body has no length cap. CallBy is limited to
            // 50 characters, and CallTime is a non-null datetime2 with no default, so it must be
            // set on insert.
            migrationBuilder.CreateTable(
                name: "App_Sys_Fun_Snapshot",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    RootId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CallBy = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    CallTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Content = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_App_Sys_Fun_Snapshot", x => x.Id);
                })
                .Annotation("SqlServer:IdentityIncrement", 1L);

            // LastTime is non-null with no default, so a trigger row must be given a starting time
            // when it is inserted. Way and Offset are plain ints that the database does not
            // constrain.
            migrationBuilder.CreateTable(
                name: "App_Sys_Fun_Trigger",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    RootId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    LastTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Way = table.Column<int>(type: "int", nullable: false),
                    Offset = table.Column<int>(type: "int", nullable: false),
                    Enabled = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_App_Sys_Fun_Trigger", x => x.Id);
                })
                .Annotation("SqlServer:IdentityIncrement", 1L);

            // Most measures appear five times: a base column plus Week, Month, 15 and 30 variants.
            // The decimal(18,6) columns keep 6 fractional digits and 12 integer digits, so any
            // value at or above 10^12 (1,000,000,000,000) overflows and fails the insert, and
            // 0.1234567 is stored rounded to 0.123457. The three date columns are nullable; every
            // other column here is non-null with no default.
            migrationBuilder.CreateTable(
                name: "Finance_Account_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ForSrc = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    ForCode = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    ForName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    ActiveDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CancelDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CommitDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    State = table.Column<int>(type: "int", nullable: false),
                    ApplyVolume = table.Column<int>(type: "int", nullable: false),
                    HoldPosition = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    ClearCost = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AveragePrice = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    DealVolume = table.Column<int>(type: "int", nullable: false),
                    CancelVolume = table.Column<int>(type: "int", nullable: false),
                    Ear = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateROI = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateRP = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AverageCost = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AverageCostWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AverageCostMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AverageCost15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AverageCost30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    ApplyVolumeWeek = table.Column<int>(type: "int", nullable: false),
                    ApplyVolumeMonth = table.Column<int>(type: "int", nullable: false),
                    ApplyVolume15 = table.Column<int>(type: "int", nullable: false),
                    ApplyVolume30 = table.Column<int>(type: "int", nullable: false),
                    HoldPositionWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    HoldPositionMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    HoldPosition15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    HoldPosition30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    ClearCostWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    ClearCostMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    ClearCost15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    ClearCost30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AveragePriceWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AveragePriceMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AveragePrice15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    AveragePrice30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    DealVolumeWeek = table.Column<int>(type: "int", nullable: false),
                    DealVolumeMonth = table.Column<int>(type: "int", nullable: false),
                    DealVolume15 = table.Column<int>(type: "int", nullable: false),
                    DealVolume30 = table.Column<int>(type: "int", nullable: false),
                    CancelVolumeWeek = table.Column<int>(type: "int", nullable: false),
                    CancelVolumeMonth = table.Column<int>(type: "int", nullable: false),
                    CancelVolume15 = table.Column<int>(type: "int", nullable: false),
                    CancelVolume30 = table.Column<int>(type: "int", nullable: false),
                    EarWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    EarMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    Ear15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    Ear30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateROIWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateROIMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateROI15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateROI30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateRPWeek = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateRPMonth = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateRP15 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    RateRP30 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    QuoteVolume = table.Column<int>(type: "int", nullable: false),
                    QuoteVolumeWeek = table.Column<int>(type: "int", nullable: false),
                    QuoteVolumeMonth = table.Column<int>(type: "int", nullable: false),
                    QuoteVolume15 = table.Column<int>(type: "int", nullable: false),
                    QuoteVolume30 = table.Column<int>(type: "int", nullable: false),
                    HoldPositionWeek2 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    HoldPositionMonth2 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    HoldPosition152 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    HoldPosition302 = table.Column<decimal>(type: "decimal(18,6)", nullable: false),
                    Ear2 = table.Column<decimal>(type: "decimal(18,6)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key. The uniqueness rule for an account row (ForCode, ForSrc,
                    // ActiveDate) comes from the separate index created after all tables. The
                    // comment argument is stored by SQL Server as the table's description.
                    table.PrimaryKey("PK_Finance_Account_Info", x => x.Id);
                },
                comment: "供求指数表");

            // Many columns carry defaultValueSql. The database applies such a default only when an
            // INSERT leaves the column out. Because the model marks these properties as generated
            // on add, EF Core leaves one out when the entity still holds the CLR default. For
            // example, an entity whose HoldDepRetio is still 0 is stored as -1000, and an
            // AndRateCD left at 0 is stored as 0.1. An explicit nonzero value is written as given.
            migrationBuilder.CreateTable(
                name: "Finance_Derivative_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    IDPK = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "0, 1")
                        .Annotation("SqlServer:IdentityIncrement", 1L),
                    AddTime = table.Column<DateTime>(type: "datetime2", nullable: false, defaultValueSql: "getdate()", comment: "记录时间"),
                    AccNet = table.Column<int>(type: "int", nullable: false),
                    Acc_Dep_2_PLP = table.Column<int>(type: "int", nullable: false),
                    Acc_Dep_2_PLR = table.Column<int>(type: "int", nullable: false),
                    Acc_Dep_2_PUP = table.Column<int>(type: "int", nullable: false),
                    Acc_Dep_2_PUR = table.Column<int>(type: "int", nullable: false),
                    AndRateBD = table.Column<float>(type: "real", nullable: false),
                    AndRateBR = table.Column<float>(type: "real", nullable: false),
                    AndRateCD = table.Column<float>(type: "real", nullable: false, defaultValueSql: "((0.1))", comment: "存量比长期开多"),
                    AndRateCR = table.Column<float>(type: "real", nullable: false, defaultValueSql: "((0.1))", comment: "存量比长期开空"),
                    AndRateR = table.Column<float>(type: "real", nullable: false),
                    AvgVol = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "当前时间段内的意向平均成交量"),
                    DepsEnvi = table.Column<string>(type: "nvarchar(max)", nullable: true).Annotation("SqlServer:IsSparse", true),
                    EndAddTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                    EndDate = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    HoldDep = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "持仓差价"),
                    HoldDepLong = table.Column<int>(type: "int", nullable: false),
                    HoldDepRetio = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-1000))", comment: "总差价比"),
                    HoldDepShort = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-100))", comment: "总体长期持仓差价值"),
                    HoldRetioLong = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "买卖量比"),
                    HoldRetioShort = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-100))", comment: "总体中长期持仓差价比"),
                    HoldVolume = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))", comment: "总体持仓存量(MCAP)"),
                    HoldVolume15 = table.Column<int>(type: "int", nullable: false),
                    HoldVolume30 = table.Column<int>(type: "int", nullable: false),
                    HoldVolumeDep = table.Column<int>(type: "int", nullable: false),
                    HoldVolumeRetio = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))", comment: "总体成交量比"),
                    LastVol = table.Column<int>(type: "int", nullable: false),
                    LimitRetio = table.Column<float>(type: "real", nullable: false, defaultValueSql: "((0))", comment: "总体上下限差值比"),
                    LimitRetioLong = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-100))", comment: "总体长期上下限差值比"),
                    LimitRetioShort = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-100))", comment: "总体中长期上下限差值比"),
                    MaxDate = table.Column<DateTime>(type: "datetime2", nullable: true, comment: "所有数据中的最大日期"),
                    MinDate = table.Column<DateTime>(type: "datetime2", nullable: true, comment: "所有数据中的最小日期"),
                    RetioEnvi = table.Column<string>(type: "nvarchar(max)", nullable: true).Annotation("SqlServer:IsSparse", true),
                    RetioLimitCD = table.Column<float>(type: "real", nullable: false),
                    RetioLimitCR = table.Column<float>(type: "real", nullable: false),
                    RetioLimitD = table.Column<float>(type: "real", nullable: false),
                    RetioLimitR = table.Column<float>(type: "real", nullable: false),
                    RetioVol = table.Column<int>(type: "int", nullable: false),
                    RetioVolLong = table.Column<float>(type: "real", nullable: false),
                    RetioVolShort = table.Column<float>(type: "real", nullable: false),
                    RiseDeclinePosLong = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-1000))", comment: "涨跌总体阻力全比长"),
                    RiseDeclinePosShort = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-1000))", comment: "涨跌总体阻力全比短"),
                    VolNet = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((-100))", comment: "净存量"),
                    State = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // IDPK is an identity with seed 0 and step 1, so the first row gets 0, the
                    // next 1, and so on. DepsEnvi and RetioEnvi are sparse, so their NULLs take no
                    // row space.
                    table.PrimaryKey("PK_Finance_Derivative_Info", x => x.IDPK);
                },
                comment: "供求指数表");

            // SP_Hold and SV_Hold are non-persisted computed columns. They are evaluated on every
            // read and cannot be written. For example, Hold_OPEN 100, Hold_CLOSE 30 and
            // Hold_DELIVE 5 give 100 - 60 + 5 = 45. DataPk is persisted (stored: true) and
            // concatenates the first 10 characters of ExCode with ExchangeType, so ExCode "1234"
            // with ExchangeType "A" yields "1234A". Id has no identity and DBType has no default,
            // so inserts must supply both.
            migrationBuilder.CreateTable(
                name: "Finance_KDJ_Exchange_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    ExCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Id = table.Column<int>(type: "int", nullable: false),
                    Hold_OPEN = table.Column<int>(type: "int", nullable: false),
                    Hold_CLOSE = table.Column<int>(type: "int", nullable: false),
                    Hold_DELIVE = table.Column<int>(type: "int", nullable: false),
                    DBType = table.Column<int>(type: "int", nullable: false, comment: "数据库标记"),
                    SP_Hold = table.Column<decimal>(type: "decimal(18,2)", nullable: false, computedColumnSql: "([Hold_OPEN]-[Hold_CLOSE]*(2)+[Hold_DELIVE])"),
                    SV_Hold = table.Column<decimal>(type: "decimal(18,2)", nullable: false, computedColumnSql: "([Hold_OPEN]-[Hold_CLOSE]*(2)+[Hold_DELIVE])"),
                    DataPk = table.Column<string>(type: "nvarchar(450)", nullable: true, computedColumnSql: "CONVERT (varchar(10),[ExCode])+[ExchangeType]", stored: true)
                },
                constraints: table =>
                {
                    // This composite key is the principal key for six foreign keys. Changing its
                    // columns means changing every dependent table as well.
                    table.PrimaryKey("PK_Finance_KDJ_Exchange_Info", x => new { x.ExCode, x.ExchangeType });
                },
                comment: "本地期货日K线表");

            // Id here has no identity, unlike Finance_KDJ_Future_Hold, so every daily row must be
            // inserted with an explicit Id. ContTime is a string of at most 10 characters in this
            // table, while the time-sharing table stores ContTime as datetime2.
            migrationBuilder.CreateTable(
                name: "Finance_KDJ_Future_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    ExCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Datetime = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "日期"),
                    Open = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    High = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Low = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Close = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Volume = table.Column<int>(type: "int", nullable: false, comment: "成交量"),
                    QV2 = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    QK2 = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    ContTime = table.Column<string>(type: "nvarchar(10)", nullable: true),
                    Time_Secound = table.Column<int>(type: "int", nullable: false, comment: "时间顺序号"),
                    DBType = table.Column<int>(type: "int", nullable: false, comment: "数据库标记")
                },
                constraints: table =>
                {
                    // Id is the key. The rule of one row per instrument per date comes from the
                    // unique n_index created further down.
                    table.PrimaryKey("PK_Finance_KDJ_Future_Info", x => x.Id);
                    // ExCode and ExchangeType are non-null, so each daily row must match an
                    // existing exchange row or the insert fails. Cascade means deleting that
                    // exchange row deletes all of its daily rows in the same statement.
                    table.ForeignKey(
                        name: "FK_Finance_KDJ_Future_Info_Finance_KDJ_Exchange_Info_ExCode_ExchangeType",
                        columns: x => new { x.ExCode, x.ExchangeType },
                        principalSchema: "Belterel.Finance",
                        principalTable: "Finance_KDJ_Exchange_Info",
                        principalColumns: new[] { "ExCode", "ExchangeType" },
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "本地期货日K线表");

            // The primary key is the same pair as the parent's, so each exchange row has at most
            // one match row. AccName is computed on read, not stored. SQL Server's type precedence
            // turns ExchangeType into an int and adds it, so ExCode "12" and ExchangeType "3" give
            // 15, stored as the text "15". If either column holds non-numeric text, reading
            // AccName raises a conversion error.
            migrationBuilder.CreateTable(
                name: "Finance_KDJ_Future_Match_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    ExCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ExName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    AccNo = table.Column<int>(type: "int", nullable: false, comment: "科目编号"),
                    AccName = table.Column<string>(type: "nvarchar(50)", nullable: false, computedColumnSql: "CONVERT([varchar](50),CONVERT(int,[ExCode])+[ExchangeType])", comment: "科目"),
                    Sequence = table.Column<byte>(type: "tinyint", nullable: false)
                },
                constraints: table =>
                {
                    // The two key columns double as the foreign key, so a match row cannot exist
                    // without its exchange row.
                    table.PrimaryKey("PK_Finance_KDJ_Future_Match_Info", x => new { x.ExCode, x.ExchangeType });
                    // No onDelete is given, so the referential action is NO ACTION. Deleting an
                    // exchange row that still has a match row is rejected until the match row is
                    // removed.
                    table.ForeignKey(
                        name: "FK_Finance_KDJ_Future_Match_Info_Finance_KDJ_Exchange_Info_ExCode_ExchangeType",
                        columns: x => new { x.ExCode, x.ExchangeType },
                        principalSchema: "Belterel.Finance",
                        principalTable: "Finance_KDJ_Exchange_Info",
                        principalColumns: new[] { "ExCode", "ExchangeType" });
                },
                comment: "期货配置信息表");

            // ExCode and ExchangeType are ints here, while the parent keys them as strings. The
            // link to the parent therefore goes through the two separate nullable string columns
            // T_FINANCE_KDJ_EXCHANGE_INFOExCode and T_FINANCE_KDJ_EXCHANGE_INFOExchangeType. A row
            // with either of those NULL is not checked against the parent at all. DBType defaults
            // to 1 when the insert leaves it out.
            migrationBuilder.CreateTable(
                name: "Finance_KDJ_Future_TimeSharing_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    ExCode = table.Column<int>(type: "int", nullable: false),
                    ExchangeType = table.Column<int>(type: "int", nullable: false),
                    ContTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Open = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    High = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Low = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Close = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Volume = table.Column<int>(type: "int", nullable: false),
                    QV2 = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    QK2 = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Time_Secound = table.Column<int>(type: "int", nullable: false),
                    DBType = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "数据库标记"),
                    T_FINANCE_KDJ_EXCHANGE_INFOExCode = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    T_FINANCE_KDJ_EXCHANGE_INFOExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: true)
                },
                constraints: table =>
                {
                    // The key (ExCode, ExchangeType, ContTime) allows one row per instrument per
                    // instant. A second row for the same pair and the same timestamp violates the
                    // key and fails.
                    table.PrimaryKey("PK_Finance_KDJ_Future_TimeSharing_Info", x => new { x.ExCode, x.ExchangeType, x.ContTime });
                    // SetNull keeps the time-sharing rows when their exchange row is deleted and
                    // blanks only the two link columns. The constraint name must stay identical to
                    // the name given by HasConstraintName in the model, or the next migration will
                    // try to rename it.
                    table.ForeignKey(
                        name: "FK_Finance_KDJ_Future_TimeSharing_Info_Finance_KDJ_Exchange_Inf~",
                        columns: x => new { x.T_FINANCE_KDJ_EXCHANGE_INFOExCode, x.T_FINANCE_KDJ_EXCHANGE_INFOExchangeType },
                        principalSchema: "Belterel.Finance",
                        principalTable: "Finance_KDJ_Exchange_Info",
                        principalColumns: new[] { "ExCode", "ExchangeType" },
                        onDelete: ReferentialAction.SetNull);
                },
                comment: "本地期货实时信息表");

            // Id is an identity starting at 1 with step 1, so the database assigns it. As in
            // Finance_Derivative_Info, the defaults of 0 and 1 only apply when EF leaves the
            // column out because the entity still holds the CLR default. DeliveryDate has no
            // default and must be supplied.
            migrationBuilder.CreateTable(
                name: "Finance_KDJ_Future_Hold",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    Datetime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Closing = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))", comment: "结算价"),
                    HoldNumber = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "净持仓量"),
                    LastHoldNumber = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "预设的持仓量"),
                    ContractID = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "合约分类"),
                    TotalDeliver = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "总交割仓单"),
                    TotalHolding = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "总持仓量"),
                    TotalNetHolding = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "总净持仓量"),
                    DeliveryDate = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "交割日"),
                    VolumeRate = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))", comment: "量比"),
                    VolumeRate_C = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((0))", comment: "持仓计量"),
                    DBType = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))", comment: "数据库标记"),
                    State = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the row key. The rule of one hold row per instrument per Datetime is
                    // kept by the unique n_index created below.
                    table.PrimaryKey("PK_Finance_KDJ_Future_Hold", x => x.Id);
                    // A hold row must refer to an existing exchange row, and deleting that
                    // exchange row deletes all its hold rows along with it.
                    table.ForeignKey(
                        name: "FK_Finance_KDJ_Future_Hold_Finance_KDJ_Exchange_Info_ExCode_ExchangeType",
                        columns: x => new { x.ExCode, x.ExchangeType },
                        principalSchema: "Belterel.Finance",
                        principalTable: "Finance_KDJ_Exchange_Info",
                        principalColumns: new[] { "ExCode", "ExchangeType" },
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "期货持仓信息");

            // Id is a caller-supplied string. Source and Title are required and capped at 250
            // characters, so longer text fails the insert. Abstract may be NULL, and Content has
            // no length cap.
            migrationBuilder.CreateTable(
                name: "Finance_News_Info",
                schema: "Belterel.Finance",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false, comment: "唯一标识"),
                    Source = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false, comment: "来源"),
                    Title = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false, comment: "标题"),
                    Abstract = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true, comment: "摘要"),
                    Content = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "正文内容"),
                    CreateTime = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "创建时间"),
                    OutUrl = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false, comment: "外部链接")
                },
                constraints: table =>
                {
                    // There is no index beyond the primary key, so queries by CreateTime or Source
                    // read the whole table.
                    table.PrimaryKey("PK_Finance_News_Info", x => x.Id);
                },
                comment: "新闻表");

            // This table has no schema argument, so it is created unqualified, while its foreign
            // key names "Belterel.Finance" explicitly for the parent. ExCode and ExchangeType are
            // nullable, and SQL Server skips a composite foreign key check when any of its columns
            // is NULL. That means a product can exist with no exchange row.
            migrationBuilder.CreateTable(
                name: "Finance_Product_Exchange_Info",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ForCode = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    ExCode = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    IsMajor = table.Column<bool>(type: "bit", nullable: false),
                    IsIndex = table.Column<bool>(type: "bit", nullable: false),
                    ForCNName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ForENName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ForOPID = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ForTradeId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    lb = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    State = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is a caller-supplied string key. Several products may point at the same
                    // exchange pair, because nothing makes that pair unique here.
                    table.PrimaryKey("PK_Finance_Product_Exchange_Info", x => x.Id);
                    // No onDelete is given, so the action is NO ACTION. An exchange row that still
                    // has products pointing at it cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Finance_Product_Exchange_Info_Finance_KDJ_Exchange_Info_ExCode_ExchangeType",
                        columns: x => new { x.ExCode, x.ExchangeType },
                        principalSchema: "Belterel.Finance",
                        principalTable: "Finance_KDJ_Exchange_Info",
                        principalColumns: new[] { "ExCode", "ExchangeType" });
                });

            // This table is also created in the user's default schema. It follows the same
            // nullable-link rule as products: its foreign key is only enforced when both ExCode
            // and ExchangeType are set.
            migrationBuilder.CreateTable(
                name: "Finance_Warehousereceipt_Info",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ForSrc = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    ExCode = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ExchangeType = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NewDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    DResult = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Volume = table.Column<int>(type: "int", nullable: false),
                    LastValue = table.Column<int>(type: "int", nullable: false),
                    CurrentValue = table.Column<int>(type: "int", nullable: false),
                    Adduction = table.Column<int>(type: "int", nullable: false),
                    CName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    OpenTime = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    // Id is a caller-supplied string. Volume, LastValue, CurrentValue and
                    // Adduction are non-null ints without defaults.
                    table.PrimaryKey("PK_Finance_Warehousereceipt_Info", x => x.Id);
                    // NO ACTION applies here as well. A receipt that still references an exchange
                    // row blocks deleting that row.
                    table.ForeignKey(
                        name: "FK_Finance_Warehousereceipt_Info_Finance_KDJ_Exchange_Info_ExCode_ExchangeType",
                        columns: x => new { x.ExCode, x.ExchangeType },
                        principalSchema: "Belterel.Finance",
                        principalTable: "Finance_KDJ_Exchange_Info",
                        principalColumns: new[] { "ExCode", "ExchangeType" });
                })
                .Annotation("SqlServer:IdentityIncrement", 1L);

            // ActiveDate is nullable, and this index has no filter. SQL Server treats NULLs as
            // equal in a unique index, so only one row per (ForCode, ForSrc) may have a NULL
            // ActiveDate. For example, a second row ("X", "S", NULL) fails, while ("X", "S", a
            // date) and ("X", "S", another date) both succeed.
            migrationBuilder.CreateIndex(
                name: "IX_Finance_Account_Info_CodeSrcDate",
                schema: "Belterel.Finance",
                table: "Finance_Account_Info",
                columns: new[] { "ForCode", "ForSrc", "ActiveDate" },
                unique: true);

            // This is a non-unique index on Datetime alone. It serves date-range reads across all
            // instruments, which the (ExCode, ExchangeType, Datetime) index cannot seek on because
            // Datetime is not its leading column.
            migrationBuilder.CreateIndex(
                name: "K_DATE_2",
                schema: "Belterel.Finance",
                table: "Finance_KDJ_Future_Hold",
                column: "Datetime");

            // This unique index rejects a second hold row for the same ExCode, ExchangeType and
            // Datetime. Its leading columns also serve lookups and cascade deletes by the foreign
            // key pair.
            migrationBuilder.CreateIndex(
                name: "n_index",
                schema: "Belterel.Finance",
                table: "Finance_KDJ_Future_Hold",
                columns: new[] { "ExCode", "ExchangeType", "Datetime" },
                unique: true);

            // The name n_index is reused on another table. This is allowed because SQL Server only
            // requires index names to be unique within one table. The index enforces one daily row
            // per instrument per Datetime.
            migrationBuilder.CreateIndex(
                name: "n_index",
                schema: "Belterel.Finance",
                table: "Finance_KDJ_Future_Info",
                columns: new[] { "ExCode", "ExchangeType", "Datetime" },
                unique: true);

            // This index on ExName is non-unique, so two match rows may share a name. Rows with a
            // NULL ExName are indexed too.
            migrationBuilder.CreateIndex(
                name: "IX_Finance_KDJ_Future_Match_Info_ExName",
                schema: "Belterel.Finance",
                table: "Finance_KDJ_Future_Match_Info",
                column: "ExName");

            // This index covers the nullable link columns. It lets the SetNull action and joins to
            // the parent find the affected time-sharing rows without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_Finance_KDJ_Future_TimeSharing_Info_T_FINANCE_KDJ_EXCHANGE_~",
                schema: "Belterel.Finance",
                table: "Finance_KDJ_Future_TimeSharing_Info",
                columns: new[] { "T_FINANCE_KDJ_EXCHANGE_INFOExCode", "T_FINANCE_KDJ_EXCHANGE_INFOExchangeType" });

            // The table argument has no schema, matching the unqualified CreateTable above. If
            // that table is moved into "Belterel.Finance", this index must be moved with it.
            migrationBuilder.CreateIndex(
                name: "IX_Finance_Product_Exchange_InfoEx",
                table: "Finance_Product_Exchange_Info",
                columns: new[] { "ExCode", "ExchangeType" });

            // This index is likewise unqualified and must stay in the same schema as
            // Finance_Warehousereceipt_Info. It backs the foreign key lookups on the exchange
            // pair.
            migrationBuilder.CreateIndex(
                name: "IX_Finance_Warehousereceipt_InfoEx",
                table: "Finance_Warehousereceipt_Info",
                columns: new[] { "ExCode", "ExchangeType" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key and indexes. The order below puts
            // every table that references Finance_KDJ_Exchange_Info before that table, because SQL
            // Server will not drop a table that is still the target of a foreign key.
            migrationBuilder.DropTable(
                name: "App_Sys_Fun",
                schema: "Belterel.Finance");

            migrationBuilder.DropTable(
                name: "App_Sys_Fun_Secret",
                schema: "Belterel.Finance");

            migrationBuilder.DropTable(
                name: "App_Sys_Fun_Snapshot",
                schema: "Belterel.Finance");

            migrationBuilder.DropTable(
                name: "App_Sys_Fun_Trigger",
                schema: "Belterel.Finance");

            // Finance_Derivative_Info has no foreign keys, so its position in the drop order does
            // not matter. Dropping it discards the identity counter, so IDPK restarts at 0 if Up
            // runs again.
            migrationBuilder.DropTable(
                name: "Finance_Derivative_Info",
                schema: "Belterel.Finance");

            // This child of the exchange table goes before it. Dropping it also removes K_DATE_2
            // and its own n_index.
            migrationBuilder.DropTable(
                name: "Finance_KDJ_Future_Hold",
                schema: "Belterel.Finance");

            migrationBuilder.DropTable(
                name: "Finance_KDJ_Future_Info",
                schema: "Belterel.Finance");

            migrationBuilder.DropTable(
                name: "Finance_KDJ_Future_Match_Info",
                schema: "Belterel.Finance");

            // Dropping this table removes its SetNull foreign key, which otherwise would block
            // dropping the parent.
            migrationBuilder.DropTable(
                name: "Finance_KDJ_Future_TimeSharing_Info",
                schema: "Belterel.Finance");

            migrationBuilder.DropTable(
                name: "Finance_News_Info",
                schema: "Belterel.Finance");

            // The name has no schema, which matches how Up created the table. Adding a schema here
            // would make the drop look in the wrong place.
            migrationBuilder.DropTable(
                name: "Finance_Product_Exchange_Info");

            // This is the last of the six dependents. Once it is gone, no foreign key points at
            // Finance_KDJ_Exchange_Info.
            migrationBuilder.DropTable(
                name: "Finance_Warehousereceipt_Info");

            // The parent goes only after all six dependents. Its stored computed column DataPk and
            // its two computed hold columns vanish with it.
            migrationBuilder.DropTable(
                name: "Finance_KDJ_Exchange_Info",
                schema: "Belterel.Finance");

            // Finance_Account_Info has no relations, so it can go last. Its unique
            // IX_Finance_Account_Info_CodeSrcDate index is dropped together with it.
            migrationBuilder.DropTable(
                name: "Finance_Account_Info",
                schema: "Belterel.Finance");
        }
    }
}
