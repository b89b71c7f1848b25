/*
 * Builds the initial SQL Server schema through EF Core's MigrationBuilder: Up creates twenty-eight
 * tables and then adds their indexes. Tables without foreign keys come first. Each dependent table
 * is created only after every table it references, so the order of the CreateTable calls matters:
 * moving AppChannels above Channels or MerchantApps, for example, would leave its FOREIGN KEY
 * clauses pointing at tables that do not exist yet. All indexes are added at the end, once every
 * table is present. Most tables share a string ID key, a Creator, a bigint TimeStamp and a
 * rowversion Version column.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    /// <inheritdoc />
    public partial class initTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AccountLayers refers to accounts only through the bigint values AccountNo and
            // ParentNo, with no foreign key. The database therefore never checks that either
            // number exists, and deleting an account leaves its layer rows untouched. The Identity
            // annotation "1, 1" means seed 1, increment 1: SQL Server gives the first row ID 1,
            // the next 2, and so on. An INSERT that supplies ID is rejected unless IDENTITY_INSERT
            // is on.
            migrationBuilder.CreateTable(
                name: "AccountLayers",
                columns: table => new
                {
                    ID = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AccountNo = table.Column<long>(type: "bigint", nullable: false, comment: "当前用户编号"),
                    Index = table.Column<long>(type: "bigint", nullable: false, comment: "当前层数"),
                    ParentNo = table.Column<long>(type: "bigint", nullable: false, comment: "父级用户编号"),
                    Timestamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间戳")
                },
                constraints: table =>
                {
                    // A PRIMARY KEY is clustered by default on SQL Server. Because this key is an
                    // increasing identity, new rows are appended at the end of the clustered
                    // index.
                    table.PrimaryKey("PK_AccountLayers", x => x.ID);
                },
                comment: "用户层级关系");

            // Money is decimal(9,2), so it keeps two fractional digits and at most seven integer
            // digits, up to 9,999,999.99; a larger value raises an arithmetic overflow error on
            // insert. Version is a rowversion that SQL Server rewrites on every insert and update
            // of the row. When the entity maps it as a row version, EF Core puts the loaded value
            // into the WHERE clause of updates and deletes. A stale value then matches zero rows
            // and DbUpdateConcurrencyException is thrown.
            migrationBuilder.CreateTable(
                name: "AccountRole",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "详细介绍"),
                    Enabel = table.Column<bool>(type: "bit", nullable: false, comment: "启用状态"),
                    Money = table.Column<decimal>(type: "decimal(9,2)", precision: 9, scale: 2, nullable: false, comment: "费用"),
                    Name = table.Column<string>(type: "nvarchar(24)", maxLength: 24, nullable: false, comment: "角色名称"),
                    Order = table.Column<int>(type: "int", nullable: false, comment: "排序"),
                    Power = table.Column<int>(type: "int", nullable: false, comment: "角色权限(越大权利越大)"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // AccountRolePairs.RoleID references this key without cascade, so a role
                    // cannot be deleted while any pair row still points at it.
                    table.PrimaryKey("PK_AccountRole", x => x.ID);
                },
                comment: "角色");

            // Accounts carries two identifiers. The string ID is the target of the Account* tables
            // and of Merchants. No is a bigint identity numbered from 1 and made unique by
            // IX_Accounts_No; it has the same type as AccountLayers' AccountNo and ParentNo. A
            // table can hold only one identity column, so ID has to be supplied by the
            // application. Refer is the only nullable column apart from Version.
            migrationBuilder.CreateTable(
                name: "Accounts",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountType = table.Column<byte>(type: "tinyint", nullable: false, comment: "账户类型"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Email = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "电子邮箱"),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false, comment: "邮箱验证"),
                    Image = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "头像128"),
                    LastLoginTime = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "登录时间"),
                    LoginIP = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "登录IP"),
                    LoginPassword = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "登录密码"),
                    LoginTimes = table.Column<int>(type: "int", nullable: false, comment: "登录次数"),
                    LoginUserName = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "登录账号"),
                    NickName = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false, comment: "用户昵称"),
                    No = table.Column<long>(type: "bigint", nullable: false, comment: "会员编号")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Phone = table.Column<string>(type: "nvarchar(16)", maxLength: 16, nullable: false, comment: "手机号码"),
                    PhoneConfirmed = table.Column<bool>(type: "bit", nullable: false, comment: "手机验证"),
                    RealName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false, comment: "真实名称"),
                    Refer = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true, comment: "推荐人ID"),
                    RegestorIP = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "注册IP"),
                    SafePassword = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "安全密码"),
                    Sex = table.Column<byte>(type: "tinyint", nullable: false, comment: "性别"),
                    SingleLoginEnabled = table.Column<bool>(type: "bit", nullable: false, comment: "单线登录"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "会员状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Every foreign key column aimed at Accounts is declared nvarchar(32), the
                    // same as ID. SQL Server requires a foreign key to match the referenced
                    // column's type and length, so widening ID would mean widening those columns
                    // too.
                    table.PrimaryKey("PK_Accounts", x => x.ID);
                },
                comment: "用户账户");

            // Channels has no foreign keys of its own but is the principal for ChannelProperties
            // and AppChannels. Code is made unique later. At nvarchar(200) that index key takes up
            // to 400 bytes, inside SQL Server's 1,700-byte limit for nonclustered keys. Status and
            // Type are tinyint and hold 0 to 255.
            migrationBuilder.CreateTable(
                name: "Channels",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Code = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "渠道代号"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    MicroAddress = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "微服务地址"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "渠道状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "渠道类型"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Deleting a channel cascades to its AppChannels rows and from there to their
                    // AppTransactions. ChannelProperties and AppChannelProperties refer to these
                    // rows without cascade, so any such row makes the whole DELETE fail and roll
                    // back.
                    table.PrimaryKey("PK_Channels", x => x.ID);
                },
                comment: "支付渠道表");

            // ManagerRoles has the AccountRole columns minus Money and Order. It is the required
            // principal for Managers through their non-null RoleID. Power is an int here, as in
            // AccountRole.
            migrationBuilder.CreateTable(
                name: "ManagerRoles",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "详细介绍"),
                    Enabel = table.Column<bool>(type: "bit", nullable: false, comment: "启用状态"),
                    Name = table.Column<string>(type: "nvarchar(24)", maxLength: 24, nullable: false, comment: "角色名称"),
                    Power = table.Column<int>(type: "int", nullable: false, comment: "角色权限(越大权利越大)"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The foreign key from Managers cascades, so deleting a role deletes every
                    // manager that holds it. If any of those managers still has ManagerLogs or
                    // ManagerPropertys rows, which do not cascade, the whole delete is rejected
                    // instead.
                    table.PrimaryKey("PK_ManagerRoles", x => x.ID);
                },
                comment: "角色");

            // SysPermissiones stands alone with no foreign keys. Its Power is tinyint (0 to 255),
            // a narrower range than the int Power columns of AccountRole and ManagerRoles.
            // PermissionType and Power are the only columns in this table created without a column
            // comment.
            migrationBuilder.CreateTable(
                name: "SysPermissiones",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Name = table.Column<string>(type: "nvarchar(24)", maxLength: 24, nullable: false, comment: "权限名称"),
                    Path = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "访问路径"),
                    PermissionType = table.Column<byte>(type: "tinyint", nullable: false),
                    Power = table.Column<byte>(type: "tinyint", nullable: false),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The key is a supplied 32-character string rather than an identity. Where a
                    // new row lands in the clustered index therefore depends on how its ID sorts,
                    // not on insert order.
                    table.PrimaryKey("PK_SysPermissiones", x => x.ID);
                },
                comment: "系统权限配置");

            // SystemAccessorLogs has the AccountLogs columns without AccountID. Its ID is a bigint
            // identity from 1, so values grow with each insert, and gaps can appear after
            // rolled-back inserts. No table comment is passed here, so this table gets no
            // description.
            migrationBuilder.CreateTable(
                name: "SystemAccessorLogs",
                columns: table => new
                {
                    ID = table.Column<long>(type: "bigint", nullable: false, comment: "数据编号")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Action = table.Column<byte>(type: "tinyint", nullable: false, comment: "操作类型"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Data = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: false, comment: "数据"),
                    Headers = table.Column<string>(type: "nvarchar(2046)", maxLength: 2046, nullable: false, comment: "浏览器头"),
                    IP = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false, comment: "当前IP"),
                    Platfrom = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "操作平台"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    UserAgent = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false, comment: "用户代理"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Besides this key, the only index on the table is the composite one on IP,
                    // Action and Platfrom, added near the end of Up.
                    table.PrimaryKey("PK_SystemAccessorLogs", x => x.ID);
                });

            // Message, InnerMessage and Data are nvarchar(max). Such columns cannot be index key
            // columns, and no index besides the primary key is created for this table. Source and
            // StackTrace are capped at 3000 characters. EF Core does not shorten strings, so
            // longer text makes SQL Server reject the row with a truncation error.
            migrationBuilder.CreateTable(
                name: "SystemLogs",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Data = table.Column<string>(type: "nvarchar(max)", nullable: true, comment: "数据"),
                    EventId = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "事件ID"),
                    HelpLink = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: true, comment: "帮助链接"),
                    InnerMessage = table.Column<string>(type: "nvarchar(max)", nullable: true, comment: "子消息"),
                    Level = table.Column<int>(type: "int", nullable: false, comment: "日志等级"),
                    Message = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "消息"),
                    Platfrom = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "平台"),
                    Source = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: true, comment: "源码"),
                    StackTrace = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: true, comment: "跟踪信息"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Level is an int while most status-like columns elsewhere are tinyint.
                    // EventId, Message and Platfrom are required; Data, HelpLink, InnerMessage,
                    // Source and StackTrace may be NULL.
                    table.PrimaryKey("PK_SystemLogs", x => x.ID);
                });

            // Covers is a plain nvarchar(512). The database neither parses nor validates its JSON,
            // so the whole serialized array, brackets and quotes included, must fit in 512
            // characters. DisplayTime is a datetime2 with no offset, unlike the bigint TimeStamp.
            migrationBuilder.CreateTable(
                name: "SystemNotifys",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Content = table.Column<string>(type: "nvarchar(max)", nullable: false, comment: "内容"),
                    Covers = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false, comment: "封面(json array)"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "简介"),
                    DisplayTime = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "展示时间"),
                    Flag = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false, comment: "分类"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Title = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false, comment: "标题"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Content is nvarchar(max) and required, so an empty string is accepted but
                    // NULL is not.
                    table.PrimaryKey("PK_SystemNotifys", x => x.ID);
                },
                comment: "系统公告");

            // Value is nvarchar(4000), the largest nvarchar size below max. Key, Group and the
            // other columns named Index, Order or Unique in this schema are T-SQL keywords. EF
            // Core brackets them, but hand-written SQL must write them as [Key] and [Group].
            migrationBuilder.CreateTable(
                name: "SystemSettings",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "说明"),
                    Group = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, comment: "分组设置"),
                    IsProtection = table.Column<bool>(type: "bit", nullable: false, comment: "是否保护"),
                    Key = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "标识"),
                    Name = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "名称"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "类型"),
                    Value = table.Column<string>(type: "nvarchar(4000)", maxLength: 4000, nullable: false, comment: "值"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // No column in this migration is given a default value. Every non-nullable
                    // column, IsProtection included, must therefore receive a value on each
                    // insert.
                    table.PrimaryKey("PK_SystemSettings", x => x.ID);
                },
                comment: "系统设置");

            // AccountID is nullable, so a row may reference no account; only non-NULL values are
            // checked against Accounts.ID. The column named Unique is not covered by any unique
            // index, so equal values are accepted. App is limited to 16 characters and Unique to
            // 128.
            migrationBuilder.CreateTable(
                name: "AccountAuthorizens",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    App = table.Column<string>(type: "nvarchar(16)", maxLength: 16, nullable: false, comment: "授权的应用(16)"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Other = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "其他信息(1024)"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "授权状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Unique = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "授权编号(128)"),
                    Url = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "授权url(1024)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The primary and foreign keys are declared inside CreateTable, so they go
                    // into the CREATE TABLE statement itself, and Accounts must already exist at
                    // this point.
                    table.PrimaryKey("PK_AccountAuthorizens", x => x.ID);
                    // No onDelete is given, so EF Core uses ReferentialAction.NoAction. Deleting
                    // an account that still has rows here fails with a reference-constraint error
                    // until those rows are removed or their AccountID is set to NULL.
                    table.ForeignKey(
                        name: "FK_AccountAuthorizens_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "三方应用授权");

            // Number is nvarchar(64) rather than a numeric type, so leading zeros survive.
            // IssuerTell and Phone allow 24 characters, more than the 16 of Accounts.Phone. Every
            // column except AccountID and Version is required.
            migrationBuilder.CreateTable(
                name: "AccountBankStorages",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    IssuerAddress = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "机构地址"),
                    IssuerBranchName = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "分支机构名称"),
                    IssuerBranchNumber = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "分支机构代码"),
                    IssuerName = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "机构名称"),
                    IssuerNumber = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "机构代码"),
                    IssuerTell = table.Column<string>(type: "nvarchar(24)", maxLength: 24, nullable: false, comment: "机构电话"),
                    Name = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "帐户名"),
                    Number = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "账户号"),
                    Phone = table.Column<string>(type: "nvarchar(24)", maxLength: 24, nullable: false, comment: "手机号码"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The only secondary index on this table is the one on AccountID, created
                    // later, so searches by Number are not index-backed.
                    table.PrimaryKey("PK_AccountBankStorages", x => x.ID);
                    // This link does not cascade: an account that still has bank rows cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_AccountBankStorages_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "用户银行账户绑定");

            // ID is a bigint identity, so EF Core reads the generated key back after each insert.
            // Data and Headers are bounded at 3000 and 2046 characters; anything longer makes the
            // insert fail.
            migrationBuilder.CreateTable(
                name: "AccountLogs",
                columns: table => new
                {
                    ID = table.Column<long>(type: "bigint", nullable: false, comment: "数据编号")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Action = table.Column<byte>(type: "tinyint", nullable: false, comment: "操作类型"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Data = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: false, comment: "数据"),
                    Headers = table.Column<string>(type: "nvarchar(2046)", maxLength: 2046, nullable: false, comment: "浏览器头"),
                    IP = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false, comment: "当前IP"),
                    Platfrom = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "操作平台"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    UserAgent = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false, comment: "用户代理"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // With the identity as clustered key, the newest log rows sit at the end of
                    // the table's storage order.
                    table.PrimaryKey("PK_AccountLogs", x => x.ID);
                    // AccountID is nullable and does not cascade: a log row may have no account,
                    // and an account with log rows cannot be deleted until they are detached.
                    table.ForeignKey(
                        name: "FK_AccountLogs_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "用户日志");

            // IsRead is a required bit with no server default, so each insert must set it
            // explicitly. Content allows 2048 characters and Title 50. Author is a 36-character
            // string with no foreign key to any table.
            migrationBuilder.CreateTable(
                name: "AccountMessages",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Author = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false, comment: "作者(36)"),
                    Content = table.Column<string>(type: "nvarchar(2048)", maxLength: 2048, nullable: false, comment: "内容2048"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    IsRead = table.Column<bool>(type: "bit", nullable: false, comment: "是否阅读(false)"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Title = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false, comment: "标题"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Only AccountID gets a secondary index, so listing an account's messages is
                    // index-backed but filtering by IsRead is not.
                    table.PrimaryKey("PK_AccountMessages", x => x.ID);
                    // Messages must be removed or detached before their account can be deleted.
                    table.ForeignKey(
                        name: "FK_AccountMessages_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "用户消息");

            // ChannelProperties, ManagerPropertys and AppChannelProperties reuse this column
            // layout and differ only in the owner column. No unique index covers the owner and Key
            // together, so one account can hold several rows with the same Key.
            migrationBuilder.CreateTable(
                name: "AccountPropertys",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "描述"),
                    Group = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, comment: "分组设置"),
                    Key = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "属性键"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "类型"),
                    Value = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "属性值"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Key is nvarchar(32) here but nvarchar(64) in SystemSettings, so a
                    // 40-character key fits there and fails here.
                    table.PrimaryKey("PK_AccountPropertys", x => x.ID);
                    // Property rows do not cascade and block deleting their account.
                    table.ForeignKey(
                        name: "FK_AccountPropertys_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "账户属性");

            // AccountRolePairs pairs Accounts with AccountRole under its own string ID. Both sides
            // are nullable, and nothing makes the (AccountID, RoleID) combination unique, so the
            // same pair can appear more than once. Each side gets its own index at the end of Up.
            migrationBuilder.CreateTable(
                name: "AccountRolePairs",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    RoleID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The key is the single ID column. The two foreign keys that follow, one per
                    // side, both omit onDelete and so use NoAction.
                    table.PrimaryKey("PK_AccountRolePairs", x => x.ID);
                    // Deleting an AccountRole that is still paired fails; its pair rows must be
                    // removed first or their RoleID set to NULL.
                    table.ForeignKey(
                        name: "FK_AccountRolePairs_AccountRole_RoleID",
                        column: x => x.RoleID,
                        principalTable: "AccountRole",
                        principalColumn: "ID");
                    // An account with remaining pair rows cannot be deleted either; its pair rows
                    // are not removed automatically.
                    table.ForeignKey(
                        name: "FK_AccountRolePairs_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "用户角色映射");

            // AccountID is non-null, so every wallet belongs to exactly one account, while nothing
            // limits an account to one wallet per Type. Money is decimal(18,5): five fractional
            // digits and up to thirteen integer digits, at most 9,999,999,999,999.99999. Digits
            // past the fifth decimal place are not kept.
            migrationBuilder.CreateTable(
                name: "AccountWallets",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Money = table.Column<decimal>(type: "decimal(18,5)", precision: 18, scale: 5, nullable: false, comment: "金额"),
                    Name = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false, comment: "名称"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "钱包类型"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Wallets are clustered on their string ID, so an account's wallets are
                    // reached through IX_AccountWallets_AccountID rather than by key order.
                    table.PrimaryKey("PK_AccountWallets", x => x.ID);
                    // Unlike most links to Accounts, this one cascades: deleting an account
                    // deletes all of its wallets in the same statement. If the account also has
                    // rows in a table whose link does not cascade, the whole delete is refused and
                    // no wallet is removed.
                    table.ForeignKey(
                        name: "FK_AccountWallets_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "用户钱包");

            // OwnerID is nullable, so a merchant may have no owning account. Code is unique
            // through IX_Merchants_Code, CallbackUrl may be NULL, and SecretKey is a required
            // string of up to 128 characters.
            migrationBuilder.CreateTable(
                name: "Merchants",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    OwnerID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    CallbackUrl = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: true, comment: "回调地址"),
                    Code = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "商户号"),
                    Country = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false, comment: "所属国家"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Mobile = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false, comment: "联系电话"),
                    SecretKey = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "加密密钥"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "商户状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Merchants is the principal of MerchantApps. MerchantApps in turn anchors
                    // AppChannels and CallbackRecords, and through AppChannels, AppTransactions.
                    table.PrimaryKey("PK_Merchants", x => x.ID);
                    // An account that owns a merchant cannot be deleted until the merchant is
                    // removed or its OwnerID is cleared.
                    table.ForeignKey(
                        name: "FK_Merchants_Accounts_OwnerID",
                        column: x => x.OwnerID,
                        principalTable: "Accounts",
                        principalColumn: "ID");
                },
                comment: "商户表");

            // AccountID is non-null, so every order belongs to an account. PayTime is the only
            // nullable column besides Version. Status and PayStatus are separate tinyint fields,
            // and Money uses decimal(18,5) like AccountWallets.
            migrationBuilder.CreateTable(
                name: "Orders",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Money = table.Column<decimal>(type: "decimal(18,5)", precision: 18, scale: 5, nullable: false, comment: "金额"),
                    No = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "交易单号"),
                    Numbers = table.Column<int>(type: "int", nullable: false, comment: "交易数量"),
                    PayMethod = table.Column<byte>(type: "tinyint", nullable: false, comment: "支付方式"),
                    PayStatus = table.Column<byte>(type: "tinyint", nullable: false, comment: "支付状态"),
                    PayTime = table.Column<DateTime>(type: "datetime2", nullable: true, comment: "支付时间"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "订单状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Title = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "交易名称"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The only secondary indexes here are on AccountID and No, so queries
                    // filtering on Status or PayStatus are not index-backed.
                    table.PrimaryKey("PK_Orders", x => x.ID);
                    // Deleting an account cascades to its orders, alongside the cascade to its
                    // wallets.
                    table.ForeignKey(
                        name: "FK_Orders_Accounts_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Accounts",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "订单记录");

            // ChannelID is nullable, so a property row may exist without a channel. The layout
            // matches AccountPropertys.
            migrationBuilder.CreateTable(
                name: "ChannelProperties",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    ChannelID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "描述"),
                    Group = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, comment: "分组设置"),
                    Key = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "属性键"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "类型"),
                    Value = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "属性值"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Group is nullable here, as in the other property tables, so a row may carry
                    // no group at all.
                    table.PrimaryKey("PK_ChannelProperties", x => x.ID);
                    // A channel with properties cannot be deleted, and this check applies even
                    // though the same delete would cascade into AppChannels.
                    table.ForeignKey(
                        name: "FK_ChannelProperties_Channels_ChannelID",
                        column: x => x.ChannelID,
                        principalTable: "Channels",
                        principalColumn: "ID");
                },
                comment: "渠道属性表");

            // Managers has every Accounts column plus a required RoleID, so each manager must
            // reference an existing ManagerRoles row. Its No is a separate identity from 1,
            // independent of Accounts.No, so a manager and an account can share the same No.
            migrationBuilder.CreateTable(
                name: "Managers",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    RoleID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    AccountType = table.Column<byte>(type: "tinyint", nullable: false, comment: "账户类型"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Email = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "电子邮箱"),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false, comment: "邮箱验证"),
                    Image = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "头像128"),
                    LastLoginTime = table.Column<DateTime>(type: "datetime2", nullable: false, comment: "登录时间"),
                    LoginIP = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "登录IP"),
                    LoginPassword = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "登录密码"),
                    LoginTimes = table.Column<int>(type: "int", nullable: false, comment: "登录次数"),
                    LoginUserName = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "登录账号"),
                    NickName = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false, comment: "用户昵称"),
                    No = table.Column<long>(type: "bigint", nullable: false, comment: "会员编号")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Phone = table.Column<string>(type: "nvarchar(16)", maxLength: 16, nullable: false, comment: "手机号码"),
                    PhoneConfirmed = table.Column<bool>(type: "bit", nullable: false, comment: "手机验证"),
                    RealName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false, comment: "真实名称"),
                    Refer = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: true, comment: "推荐人ID"),
                    RegestorIP = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "注册IP"),
                    SafePassword = table.Column<string>(type: "nvarchar(126)", maxLength: 126, nullable: false, comment: "安全密码"),
                    Sex = table.Column<byte>(type: "tinyint", nullable: false, comment: "性别"),
                    SingleLoginEnabled = table.Column<bool>(type: "bit", nullable: false, comment: "单线登录"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "会员状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // This string ID is the target of ManagerLogs and ManagerPropertys, both
                    // through a column named AccountID.
                    table.PrimaryKey("PK_Managers", x => x.ID);
                    // RoleID is non-null, so a manager can never be detached from its role. Moving
                    // a manager means updating RoleID to another existing role.
                    table.ForeignKey(
                        name: "FK_Managers_ManagerRoles_RoleID",
                        column: x => x.RoleID,
                        principalTable: "ManagerRoles",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "用户账户");

            // MerchantID is nullable, so an app can exist without a merchant. Code is unique
            // across all apps through IX_MerchantApps_Code, not merely within one merchant.
            migrationBuilder.CreateTable(
                name: "MerchantApps",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    MerchantID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Code = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "应用代号"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Description = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "应用描述"),
                    Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "应用名称"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "应用状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The app's ID is the target of AppChannels.AppID and CallbackRecords.AppID.
                    table.PrimaryKey("PK_MerchantApps", x => x.ID);
                    // A merchant with apps cannot be deleted until those apps are removed or their
                    // MerchantID is cleared.
                    table.ForeignKey(
                        name: "FK_MerchantApps_Merchants_MerchantID",
                        column: x => x.MerchantID,
                        principalTable: "Merchants",
                        principalColumn: "ID");
                },
                comment: "商户应用表");

            // ManagerLogs repeats the AccountLogs layout, but its AccountID points at Managers,
            // not Accounts. Its rows and identity values are kept apart from AccountLogs.
            migrationBuilder.CreateTable(
                name: "ManagerLogs",
                columns: table => new
                {
                    ID = table.Column<long>(type: "bigint", nullable: false, comment: "数据编号")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Action = table.Column<byte>(type: "tinyint", nullable: false, comment: "操作类型"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Data = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: false, comment: "数据"),
                    Headers = table.Column<string>(type: "nvarchar(2046)", maxLength: 2046, nullable: false, comment: "浏览器头"),
                    IP = table.Column<string>(type: "nvarchar(36)", maxLength: 36, nullable: false, comment: "当前IP"),
                    Platfrom = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "操作平台"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    UserAgent = table.Column<string>(type: "nvarchar(512)", maxLength: 512, nullable: false, comment: "用户代理"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The bigint identity key makes insert order the clustered order, as in the
                    // other log tables.
                    table.PrimaryKey("PK_ManagerLogs", x => x.ID);
                    // A manager with log rows cannot be deleted, whether directly or through the
                    // cascade from ManagerRoles.
                    table.ForeignKey(
                        name: "FK_ManagerLogs_Managers_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Managers",
                        principalColumn: "ID");
                },
                comment: "用户日志");

            // Here AccountID refers to Managers.ID, not Accounts.ID. It is nullable, and the
            // layout matches the other property tables.
            migrationBuilder.CreateTable(
                name: "ManagerPropertys",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AccountID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "描述"),
                    Group = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, comment: "分组设置"),
                    Key = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "属性键"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "类型"),
                    Value = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "属性值"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Each property row has its own string key; there is no composite key on owner
                    // and Key.
                    table.PrimaryKey("PK_ManagerPropertys", x => x.ID);
                    // Properties must be cleared before their manager is deleted, directly or
                    // through the role cascade.
                    table.ForeignKey(
                        name: "FK_ManagerPropertys_Managers_AccountID",
                        column: x => x.AccountID,
                        principalTable: "Managers",
                        principalColumn: "ID");
                },
                comment: "账户属性");

            // Both AppID and ChannelID are required. CodeNumber is an int identity from 1, so SQL
            // Server numbers these rows 1, 2, 3 apart from ID. Being an int, it stops at
            // 2,147,483,647 over the table's lifetime, gaps included.
            migrationBuilder.CreateTable(
                name: "AppChannels",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AppID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    ChannelID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    CodeNumber = table.Column<int>(type: "int", nullable: false, comment: "编号")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "配置状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // The string ID stays the primary key; AppChannelProperties and
                    // AppTransactions point at it.
                    table.PrimaryKey("PK_AppChannels", x => x.ID);
                    // The alternate key makes each (AppID, ChannelID) pair unique, so linking the
                    // same app to the same channel twice fails with a unique-constraint violation.
                    // Its backing index leads with AppID, which serves AppID lookups, and only
                    // ChannelID gets a separate index later.
                    table.UniqueConstraint("AK_AppChannels_AppID_ChannelID", x => new { x.AppID, x.ChannelID });
                    // Deleting a channel deletes its AppChannels rows, and each of those deletions
                    // cascades on to its AppTransactions.
                    table.ForeignKey(
                        name: "FK_AppChannels_Channels_ChannelID",
                        column: x => x.ChannelID,
                        principalTable: "Channels",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // This also cascades, so an AppChannels row is removed when either its app or
                    // its channel is deleted. AppChannelProperties rows that reference it do not
                    // cascade and make such a delete fail.
                    table.ForeignKey(
                        name: "FK_AppChannels_MerchantApps_AppID",
                        column: x => x.AppID,
                        principalTable: "MerchantApps",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "应用渠道配置");

            // AppID is nullable. Retries and RequestMethod are tinyint (0 to 255). CallbackTime is
            // a bigint like TimeStamp rather than a datetime2. MerchantOrderNo and OrderNo are
            // plain text with no foreign key to AppTransactions, and OrderNo allows 128 characters
            // here against 64 there.
            migrationBuilder.CreateTable(
                name: "CallbackRecords",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AppID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    CallbackTime = table.Column<long>(type: "bigint", nullable: false, comment: "回调时间"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    MerchantOrderNo = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "商户订单号"),
                    Message = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: false, comment: "描述信息"),
                    NotifyUrl = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "通知地址"),
                    OrderNo = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "平台订单号"),
                    RequestBody = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "请求内容"),
                    RequestMethod = table.Column<byte>(type: "tinyint", nullable: false, comment: "请求方式"),
                    Retries = table.Column<byte>(type: "tinyint", nullable: false, comment: "重试次数"),
                    Status = table.Column<byte>(type: "tinyint", nullable: false, comment: "状态"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Only AppID gets a secondary index here, so lookups by OrderNo or
                    // MerchantOrderNo are not index-backed.
                    table.PrimaryKey("PK_CallbackRecords", x => x.ID);
                    // An app with callback rows cannot be deleted; the delete fails as a whole,
                    // including its cascade into AppChannels.
                    table.ForeignKey(
                        name: "FK_CallbackRecords_MerchantApps_AppID",
                        column: x => x.AppID,
                        principalTable: "MerchantApps",
                        principalColumn: "ID");
                },
                comment: "回调记录表");

            // AppChannelProperties holds property rows for an AppChannels row through nullable
            // AppChannelID, with the same layout as the other property tables. It comes after
            // AppChannels because its foreign key references that table.
            migrationBuilder.CreateTable(
                name: "AppChannelProperties",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AppChannelID = table.Column<string>(type: "nvarchar(32)", nullable: true),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Display = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "描述"),
                    Group = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, comment: "分组设置"),
                    Key = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "属性键"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "类型"),
                    Value = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: false, comment: "属性值"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Each property row has its own string key, as in the other property tables.
                    table.PrimaryKey("PK_AppChannelProperties", x => x.ID);
                    // An AppChannels row with properties cannot be deleted, and neither can the
                    // channel or app whose cascade would reach it.
                    table.ForeignKey(
                        name: "FK_AppChannelProperties_AppChannels_AppChannelID",
                        column: x => x.AppChannelID,
                        principalTable: "AppChannels",
                        principalColumn: "ID");
                },
                comment: "应用渠道属性表");

            // AppChannelID is required. Amount is decimal(18,5), and Currency is a tinyint holding
            // a number from 0 to 255. PaidTime, CallbackUrl and ThirdOrderNo may be NULL. OrderNo
            // is capped at 64 characters and is unique on its own.
            migrationBuilder.CreateTable(
                name: "AppTransactions",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    AppChannelID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    Amount = table.Column<decimal>(type: "decimal(18,5)", precision: 18, scale: 5, nullable: false, comment: "订单金额"),
                    CallbackUrl = table.Column<string>(type: "nvarchar(1024)", maxLength: 1024, nullable: true, comment: "回调地址"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    Currency = table.Column<byte>(type: "tinyint", maxLength: 3, nullable: false, comment: "币种"),
                    MerchantOrderNo = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: false, comment: "商户订单号"),
                    OrderNo = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "平台订单号"),
                    PaidTime = table.Column<DateTime>(type: "datetime2", nullable: true, comment: "订单完成时间"),
                    PayMethod = table.Column<byte>(type: "tinyint", nullable: false, comment: "支付方式"),
                    PayStatus = table.Column<byte>(type: "tinyint", nullable: false, comment: "支付状态"),
                    ThirdOrderNo = table.Column<string>(type: "nvarchar(128)", maxLength: 128, nullable: true, comment: "三方订单号"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Type = table.Column<byte>(type: "tinyint", nullable: false, comment: "交易类型"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // Rows are clustered on the string ID; lookups by OrderNo go through the
                    // unique IX_AppTransactions_OrderNo.
                    table.PrimaryKey("PK_AppTransactions", x => x.ID);
                    // Deleting an AppChannels row, or a channel or app whose cascade reaches it,
                    // deletes its transactions too.
                    table.ForeignKey(
                        name: "FK_AppTransactions_AppChannels_AppChannelID",
                        column: x => x.AppChannelID,
                        principalTable: "AppChannels",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "交易流水表");

            // Indexes follow once every table exists. Most foreign key columns get a plain index
            // like this one, so joins and the reference check made when an Accounts row is deleted
            // can seek instead of scanning the dependent table.
            migrationBuilder.CreateIndex(
                name: "IX_AccountAuthorizens_AccountID",
                table: "AccountAuthorizens",
                column: "AccountID");

            // Serves lookups of an account's bank rows and the reference check when that account
            // is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_AccountBankStorages_AccountID",
                table: "AccountBankStorages",
                column: "AccountID");

            // Unique on AccountNo, so each account number appears in at most one AccountLayers
            // row; a second layer row for the same number fails at insert.
            migrationBuilder.CreateIndex(
                name: "IX_AccountLayers_AccountNo",
                table: "AccountLayers",
                column: "AccountNo",
                unique: true);

            // The key order is Index, AccountNo, ParentNo. A query such as "all rows with Index =
            // 2" can seek on it. A filter on ParentNo alone cannot seek, because ParentNo is the
            // last key column.
            migrationBuilder.CreateIndex(
                name: "IX_AccountLayers_Index_AccountNo_ParentNo",
                table: "AccountLayers",
                columns: new[] { "Index", "AccountNo", "ParentNo" });

            // Serves listing an account's log rows and the reference check on Accounts deletes.
            migrationBuilder.CreateIndex(
                name: "IX_AccountLogs_AccountID",
                table: "AccountLogs",
                column: "AccountID");

            // IP leads this key, so seeks need IP in the predicate. nvarchar uses two bytes per
            // character, so the key is at most 72 + 1 + 64 = 137 bytes.
            migrationBuilder.CreateIndex(
                name: "IX_AccountLogs_IP_Action_Platfrom",
                table: "AccountLogs",
                columns: new[] { "IP", "Action", "Platfrom" });

            // Serves listing an account's messages.
            migrationBuilder.CreateIndex(
                name: "IX_AccountMessages_AccountID",
                table: "AccountMessages",
                column: "AccountID");

            // Serves reading an account's property rows; Key is not part of this index.
            migrationBuilder.CreateIndex(
                name: "IX_AccountPropertys_AccountID",
                table: "AccountPropertys",
                column: "AccountID");

            // One side of the pairing table, used when finding an account's roles.
            migrationBuilder.CreateIndex(
                name: "IX_AccountRolePairs_AccountID",
                table: "AccountRolePairs",
                column: "AccountID");

            // The other side, used when finding the accounts paired with a role and when a role is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_AccountRolePairs_RoleID",
                table: "AccountRolePairs",
                column: "RoleID");

            // Email is indexed but not unique, so the database does not enforce one account per
            // address.
            migrationBuilder.CreateIndex(
                name: "IX_Accounts_Email",
                table: "Accounts",
                column: "Email");

            // Unique on No. The identity alone does not stop duplicates inserted under
            // IDENTITY_INSERT or after a reseed; this index does.
            migrationBuilder.CreateIndex(
                name: "IX_Accounts_No",
                table: "Accounts",
                column: "No",
                unique: true);

            // Phone is indexed without uniqueness, like Email, so two accounts may share a number.
            migrationBuilder.CreateIndex(
                name: "IX_Accounts_Phone",
                table: "Accounts",
                column: "Phone");

            // Serves finding an account's wallets and the cascade delete from Accounts.
            migrationBuilder.CreateIndex(
                name: "IX_AccountWallets_AccountID",
                table: "AccountWallets",
                column: "AccountID");

            // Serves reading the properties of an AppChannels row.
            migrationBuilder.CreateIndex(
                name: "IX_AppChannelProperties_AppChannelID",
                table: "AppChannelProperties",
                column: "AppChannelID");

            // ChannelID is not the leading column of the (AppID, ChannelID) unique constraint, so
            // it gets this index of its own.
            migrationBuilder.CreateIndex(
                name: "IX_AppChannels_ChannelID",
                table: "AppChannels",
                column: "ChannelID");

            // Serves finding transactions for an AppChannels row and the cascade delete from it.
            migrationBuilder.CreateIndex(
                name: "IX_AppTransactions_AppChannelID",
                table: "AppTransactions",
                column: "AppChannelID");

            // OrderNo is unique across all transactions; a second insert with the same OrderNo
            // fails.
            migrationBuilder.CreateIndex(
                name: "IX_AppTransactions_OrderNo",
                table: "AppTransactions",
                column: "OrderNo",
                unique: true);

            // The filter leaves rows whose ThirdOrderNo is NULL out of this index, so it never
            // checks them. Two rows with the same OrderNo, MerchantOrderNo, ThirdOrderNo 'T1' and
            // Type would collide here. The filter is raw SQL, so its bracketed name must match the
            // column. The key is at most 128 + 256 + 256 + 1 = 641 bytes.
            migrationBuilder.CreateIndex(
                name: "IX_AppTransactions_OrderNo_MerchantOrderNo_ThirdOrderNo_Type",
                table: "AppTransactions",
                columns: new[] { "OrderNo", "MerchantOrderNo", "ThirdOrderNo", "Type" },
                unique: true,
                filter: "[ThirdOrderNo] IS NOT NULL");

            // Serves finding callback rows for an app.
            migrationBuilder.CreateIndex(
                name: "IX_CallbackRecords_AppID",
                table: "CallbackRecords",
                column: "AppID");

            // Serves reading a channel's properties.
            migrationBuilder.CreateIndex(
                name: "IX_ChannelProperties_ChannelID",
                table: "ChannelProperties",
                column: "ChannelID");

            // Channel Code is unique, so a second channel with the same Code fails at insert.
            migrationBuilder.CreateIndex(
                name: "IX_Channels_Code",
                table: "Channels",
                column: "Code",
                unique: true);

            // Serves listing a manager's log rows.
            migrationBuilder.CreateIndex(
                name: "IX_ManagerLogs_AccountID",
                table: "ManagerLogs",
                column: "AccountID");

            // Same key order as the AccountLogs index: IP, Action, Platfrom.
            migrationBuilder.CreateIndex(
                name: "IX_ManagerLogs_IP_Action_Platfrom",
                table: "ManagerLogs",
                columns: new[] { "IP", "Action", "Platfrom" });

            // Serves reading a manager's property rows.
            migrationBuilder.CreateIndex(
                name: "IX_ManagerPropertys_AccountID",
                table: "ManagerPropertys",
                column: "AccountID");

            // Manager Email is indexed but not unique.
            migrationBuilder.CreateIndex(
                name: "IX_Managers_Email",
                table: "Managers",
                column: "Email");

            // Unique on the manager No identity, separate from IX_Accounts_No.
            migrationBuilder.CreateIndex(
                name: "IX_Managers_No",
                table: "Managers",
                column: "No",
                unique: true);

            // Manager Phone is indexed without uniqueness.
            migrationBuilder.CreateIndex(
                name: "IX_Managers_Phone",
                table: "Managers",
                column: "Phone");

            // Serves finding a role's managers, including during the cascade delete from
            // ManagerRoles.
            migrationBuilder.CreateIndex(
                name: "IX_Managers_RoleID",
                table: "Managers",
                column: "RoleID");

            // App Code is unique across all merchants.
            migrationBuilder.CreateIndex(
                name: "IX_MerchantApps_Code",
                table: "MerchantApps",
                column: "Code",
                unique: true);

            // Serves listing a merchant's apps.
            migrationBuilder.CreateIndex(
                name: "IX_MerchantApps_MerchantID",
                table: "MerchantApps",
                column: "MerchantID");

            // Merchant Code is unique across all merchants.
            migrationBuilder.CreateIndex(
                name: "IX_Merchants_Code",
                table: "Merchants",
                column: "Code",
                unique: true);

            // Serves finding the merchants owned by an account.
            migrationBuilder.CreateIndex(
                name: "IX_Merchants_OwnerID",
                table: "Merchants",
                column: "OwnerID");

            // Serves listing an account's orders and the cascade delete from Accounts.
            migrationBuilder.CreateIndex(
                name: "IX_Orders_AccountID",
                table: "Orders",
                column: "AccountID");

            // Orders.No is indexed without uniqueness, unlike AppTransactions.OrderNo, so the same
            // No may repeat across orders.
            migrationBuilder.CreateIndex(
                name: "IX_Orders_No",
                table: "Orders",
                column: "No");

            // Same IP, Action, Platfrom key as the other two log tables.
            migrationBuilder.CreateIndex(
                name: "IX_SystemAccessorLogs_IP_Action_Platfrom",
                table: "SystemAccessorLogs",
                columns: new[] { "IP", "Action", "Platfrom" });

            // Last step of Up. Key is indexed without uniqueness, so a lookup by Key can return
            // several settings.
            migrationBuilder.CreateIndex(
                name: "IX_SystemSettings_Key",
                table: "SystemSettings",
                column: "Key");
        }
    }
}
