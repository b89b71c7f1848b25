/*
 * Describes to Entity Framework Core the full SQL Server shape of the finance database: each
 * entity's columns with their SQL types, lengths, nullability and column descriptions, then keys,
 * indexes and table names. BuildModel works in three passes. First it sets model-wide options and
 * defines every entity's columns. Then it revisits entities to declare foreign-key relationships
 * and the navigations on the dependent side. Last it declares the collection navigations on the
 * principal side. Most tables share one pattern: a 32-character string key, a required Creator, a
 * bigint TimeStamp in seconds and a rowversion Version for optimistic concurrency. Migrations
 * reads this model as the last known state and compares it with the current model, so any edit
 * here changes what the next migration will contain.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Belterel.Finance.Entitys;
using Belterel.Database.Abstractions;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    [DbContext(typeof(FinanceDbContext))]
    partial class FinanceDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// 构建数据库模型
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets the model-wide default for integer keys that the database fills on insert: SQL
            // Server IDENTITY with seed 1 and increment 1. The first row inserted into such a
            // table gets 1, the next 2, and so on. The UseIdentityColumn calls below repeat the
            // same seed and step explicitly for each column.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);

            // Layer table from the shared abstractions namespace. Unlike most entities here it has
            // a numeric key and no Creator or rowversion column. Each row links an account number
            // to a parent number and a depth, with the creation time stored as a bigint.
            modelBuilder.Entity("Belterel.Database.Abstractions.AccountLayer", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Makes ID an IDENTITY(1,1) column. While the property holds its default of 0,
                    // EF leaves it out of the INSERT and reads the generated value back after
                    // saving. A new row therefore learns its ID only when SaveChanges completes.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("ID"), 1L, 1);

                    // AccountNo and ParentNo are plain numbers, not foreign keys. No relationship
                    // is declared from this table, so the database does not check that either
                    // value exists in Accounts.No.
                    b.Property<long>("AccountNo")
                        .HasColumnType("bigint")
                        .HasComment("当前用户编号");

                    b.Property<long>("Index")
                        .HasColumnType("bigint")
                        .HasComment("当前层数");

                    b.Property<long>("ParentNo")
                        .HasColumnType("bigint")
                        .HasComment("父级用户编号");

                    b.Property<long>("Timestamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间戳");

                    b.HasKey("ID");

                    // The unique index allows at most one layer row per AccountNo. Inserting a
                    // second row with the same number fails with a unique-key violation, so an
                    // account never has two recorded depths or parents.
                    b.HasIndex("AccountNo")
                        .IsUnique();

                    // The composite index is ordered Index, AccountNo, ParentNo, so lookups that
                    // filter on depth first can seek. Example: for WHERE Index = 3 AND ParentNo =
                    // 42, the seek narrows to Index = 3 and ParentNo is then checked row by row
                    // within that range, because AccountNo sits between them. A filter on ParentNo
                    // alone cannot seek on this index.
                    b.HasIndex("Index", "AccountNo", "ParentNo");

                    // Maps the entity to AccountLayers and attaches the table description through
                    // the builder callback. On SQL Server, EF writes table and column comments as
                    // MS_Description extended properties, so they show in database tools but never
                    // affect queries.
                    b.ToTable("AccountLayers", t =>
                        {
                            t.HasComment("用户层级关系");
                        });
                });

            // Key-value settings row. Key names the setting, Value holds its text, Type is a
            // one-byte tag, IsProtection is a bit flag and Group is an optional grouping label.
            modelBuilder.Entity("Belterel.Database.Abstractions.SystemSetting", b =>
                {
                    // String primary key of at most 32 characters with no value generation
                    // configured. The application must assign it before insert, and a null or
                    // duplicate ID is rejected by the primary key.
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("说明");

                    // Group has no IsRequired call, so it maps to a nullable column. The other
                    // text columns of this entity are NOT NULL, and writing null to any of them
                    // fails.
                    b.Property<string>("Group")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("分组设置");

                    b.Property<bool>("IsProtection")
                        .HasColumnType("bit")
                        .HasComment("是否保护");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("标识");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("名称");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("类型");

                    // 4000 is the largest fixed length SQL Server accepts for nvarchar; at two
                    // bytes per character that is 8000 bytes. A longer string is not switched to
                    // nvarchar(max), and writing it makes the insert or update fail with a
                    // truncation error.
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("nvarchar(4000)")
                        .HasComment("值");

                    // Version is a SQL Server rowversion. The server writes a new 8-byte value on
                    // every insert and update, so EF never sends it and reads it back after
                    // saving. As a concurrency token it joins the WHERE clause of each UPDATE and
                    // DELETE. If another writer changed the row after it was loaded, zero rows
                    // match and SaveChanges throws DbUpdateConcurrencyException instead of
                    // overwriting.
                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // The index on Key is not unique, so two settings may share one Key. A lookup
                    // by Key seeks here, but a caller that expects a single row may receive
                    // several.
                    b.HasIndex("Key");

                    b.ToTable("SystemSettings", t =>
                        {
                            t.HasComment("系统设置");
                        });
                });

            // Member profile and login data. The key is the string ID, while No is a separate
            // number generated by the database and kept unique. Every foreign key in this model
            // that targets Account uses ID, never No.
            modelBuilder.Entity("Belterel.Finance.Entitys.Account", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<byte>("AccountType")
                        .HasColumnType("tinyint")
                        .HasComment("账户类型");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("电子邮箱");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("bit")
                        .HasComment("邮箱验证");

                    b.Property<string>("Image")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("头像128");

                    // LastLoginTime is a datetime2 value, while the creation time in TimeStamp is
                    // a bigint count of seconds. The two are stored in different representations
                    // and must be converted before they are compared.
                    b.Property<DateTime>("LastLoginTime")
                        .HasColumnType("datetime2")
                        .HasComment("登录时间");

                    b.Property<string>("LoginIP")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("登录IP");

                    b.Property<string>("LoginPassword")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("登录密码");

                    b.Property<int>("LoginTimes")
                        .HasColumnType("int")
                        .HasComment("登录次数");

                    b.Property<string>("LoginUserName")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("登录账号");

                    b.Property<string>("NickName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("用户昵称");

                    // No is generated by the database on insert even though it is not the key. EF
                    // omits it from the INSERT while it holds 0 and reads the IDENTITY value back,
                    // so an account's No is known only after SaveChanges. Like every IDENTITY
                    // column here it starts at 1 and steps by 1.
                    b.Property<long>("No")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasComment("会员编号");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("No"), 1L, 1);

                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("nvarchar(16)")
                        .HasComment("手机号码");

                    b.Property<bool>("PhoneConfirmed")
                        .HasColumnType("bit")
                        .HasComment("手机验证");

                    b.Property<string>("RealName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("真实名称");

                    // Refer is optional, 36 characters wide and carries no foreign key. The
                    // database accepts any text up to that length, or null, without checking it
                    // against another table.
                    b.Property<string>("Refer")
                        .HasMaxLength(36)
                        .HasColumnType("nvarchar(36)")
                        .HasComment("推荐人ID");

                    b.Property<string>("RegestorIP")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("注册IP");

                    b.Property<string>("SafePassword")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("安全密码");

                    b.Property<byte>("Sex")
                        .HasColumnType("tinyint")
                        .HasComment("性别");

                    b.Property<bool>("SingleLoginEnabled")
                        .HasColumnType("bit")
                        .HasComment("单线登录");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("会员状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // Email and Phone get plain indexes for lookups, but neither is unique, so the
                    // database lets two accounts share an address or a number. Of the columns
                    // indexed here, only No is held unique by the index that follows.
                    b.HasIndex("Email");

                    b.HasIndex("No")
                        .IsUnique();

                    b.HasIndex("Phone");

                    b.ToTable("Accounts", t =>
                        {
                            t.HasComment("用户账户");
                        });
                });

            // Third-party app authorizations for an account. App, Unique, Url and Other are
            // required, with caps of 16, 128, 1024 and 1024 characters.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountAuthorizen", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    // AccountID has no IsRequired or length call. It becomes the foreign key to
                    // Accounts.ID in the relationship pass and is nullable. Its nvarchar(32) type
                    // matches the principal key, so joins compare values of the same type.
                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("App")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("nvarchar(16)")
                        .HasComment("授权的应用(16)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Other")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("其他信息(1024)");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("授权状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("Unique")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("授权编号(128)");

                    b.Property<string>("Url")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("授权url(1024)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // The index on AccountID backs the foreign key declared later. Fetching an
                    // account's authorizations, and the database's reference check when an account
                    // is deleted, can therefore seek instead of scanning the table.
                    b.HasIndex("AccountID");

                    b.ToTable("AccountAuthorizens", t =>
                        {
                            t.HasComment("三方应用授权");
                        });
                });

            // Bank account bound to a member: issuing institution and branch details, the holder's
            // Name and account Number, a contact Phone and a Status byte. Every text column except
            // AccountID is NOT NULL, so a missing branch detail cannot be stored as null.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountBankStorage", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("IssuerAddress")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("机构地址");

                    b.Property<string>("IssuerBranchName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("分支机构名称");

                    b.Property<string>("IssuerBranchNumber")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("分支机构代码");

                    b.Property<string>("IssuerName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("机构名称");

                    b.Property<string>("IssuerNumber")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("机构代码");

                    b.Property<string>("IssuerTell")
                        .IsRequired()
                        .HasMaxLength(24)
                        .HasColumnType("nvarchar(24)")
                        .HasComment("机构电话");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("帐户名");

                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("账户号");

                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(24)
                        .HasColumnType("nvarchar(24)")
                        .HasComment("手机号码");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.ToTable("AccountBankStorages", t =>
                        {
                            t.HasComment("用户银行账户绑定");
                        });
                });

            // Activity record tied optionally to an account. The key is a bigint IDENTITY rather
            // than a string, so the database numbers rows as they are inserted and the application
            // supplies no ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountLog", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasComment("数据编号");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("ID"), 1L, 1);

                    // Nullable, so a log row can be written with no account at all. The
                    // relationship declared later also leaves this key optional.
                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<byte>("Action")
                        .HasColumnType("tinyint")
                        .HasComment("操作类型");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    // Data, Headers and UserAgent are NOT NULL with caps of 3000, 2046 and 512
                    // characters. Text longer than its cap fails the whole insert, so a caller
                    // that needs the row saved has to trim values first.
                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)")
                        .HasComment("数据");

                    b.Property<string>("Headers")
                        .IsRequired()
                        .HasMaxLength(2046)
                        .HasColumnType("nvarchar(2046)")
                        .HasComment("浏览器头");

                    b.Property<string>("IP")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("nvarchar(36)")
                        .HasComment("当前IP");

                    b.Property<string>("Platfrom")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("操作平台");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("UserAgent")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("nvarchar(512)")
                        .HasComment("用户代理");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    // Composite index ordered IP, Action, Platfrom. A filter on IP alone, or on IP
                    // with Action, can seek, but a filter on Action or Platfrom without IP cannot.
                    // Key width is 36 × 2 + 1 + 32 × 2 = 137 bytes, well under SQL Server's
                    // 1700-byte limit for a nonclustered index key.
                    b.HasIndex("IP", "Action", "Platfrom");

                    b.ToTable("AccountLogs", t =>
                        {
                            t.HasComment("用户日志");
                        });
                });

            // Message addressed to an account, with a required Author, Title and Content. The
            // description of IsRead mentions false, but no database default is configured, so the
            // value written on insert comes from the entity.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountMessage", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Author")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("nvarchar(36)")
                        .HasComment("作者(36)");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasMaxLength(2048)
                        .HasColumnType("nvarchar(2048)")
                        .HasComment("内容2048");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<bool>("IsRead")
                        .HasColumnType("bit")
                        .HasComment("是否阅读(false)");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("标题");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.ToTable("AccountMessages", t =>
                        {
                            t.HasComment("用户消息");
                        });
                });

            // Open-ended key/value attributes for an account. AppChannelProperty, ChannelProperty
            // and ManagerProperty use the same column set: Key up to 32 characters, Value up to
            // 1024, a one-byte Type tag and an optional Group. No unique index covers the owner
            // column with Key, so one owner can hold the same Key more than once.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountProperty", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("描述");

                    b.Property<string>("Group")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("分组设置");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("属性键");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("类型");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("属性值");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.ToTable("AccountPropertys", t =>
                        {
                            t.HasComment("账户属性");
                        });
                });

            // Role definition for accounts. It has no foreign key of its own, and the
            // AccountRolePair rows link roles to accounts. Unlike ManagerRole it also carries
            // Money and Order.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountRole", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("详细介绍");

                    b.Property<bool>("Enabel")
                        .HasColumnType("bit")
                        .HasComment("启用状态");

                    // decimal(9,2) allows 7 digits before the point and 2 after, so the largest
                    // amount is 9999999.99. A value with more integer digits fails with an
                    // arithmetic overflow. Only values with at most two decimal places are stored
                    // exactly.
                    b.Property<decimal>("Money")
                        .HasPrecision(9, 2)
                        .HasColumnType("decimal(9,2)")
                        .HasComment("费用");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(24)
                        .HasColumnType("nvarchar(24)")
                        .HasComment("角色名称");

                    b.Property<int>("Order")
                        .HasColumnType("int")
                        .HasComment("排序");

                    // Power is a plain int, and its description says a larger value means more
                    // rights. Sorting by Power descending therefore lists the strongest roles
                    // first.
                    b.Property<int>("Power")
                        .HasColumnType("int")
                        .HasComment("角色权限(越大权利越大)");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // Maps to the table named AccountRole in the singular, so raw SQL against it
                    // must use that exact name.
                    b.ToTable("AccountRole", t =>
                        {
                            t.HasComment("角色");
                        });
                });

            // Join row between an account and a role. AccountID and RoleID are both nullable
            // foreign keys with their own indexes. Nothing makes the pair unique, so the same
            // account can be linked to the same role more than once.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountRolePair", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("RoleID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.HasIndex("RoleID");

                    b.ToTable("AccountRolePairs", t =>
                        {
                            t.HasComment("用户角色映射");
                        });
                });

            // Wallet balance for an account, labelled by Name and typed by a one-byte Type.
            // AccountID is marked IsRequired, which makes the relationship declared later required
            // and allows the delete cascade from Account.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountWallet", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    // decimal(18,5) allows 13 digits before the point and 5 after, so the largest
                    // value is 9999999999999.99999. Order.Money and AppTransaction.Amount use the
                    // same precision, so amounts move between these tables without a change of
                    // scale.
                    b.Property<decimal>("Money")
                        .HasPrecision(18, 5)
                        .HasColumnType("decimal(18,5)")
                        .HasComment("金额");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("名称");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("钱包类型");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.ToTable("AccountWallets", t =>
                        {
                            t.HasComment("用户钱包");
                        });
                });

            // Configuration row linking one merchant app to one payment channel, with a Status
            // byte. AppID and ChannelID are both required foreign keys.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppChannel", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AppID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("ChannelID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    // CodeNumber is an int IDENTITY(1,1) that is neither the key nor indexed. Its
                    // highest value is 2147483647, and once that is used further inserts into this
                    // table fail.
                    b.Property<int>("CodeNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("编号");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CodeNumber"), 1L, 1);

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("配置状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // The alternate key on (AppID, ChannelID) makes each pairing unique, so a
                    // second configuration for the same app and channel fails on insert. Its
                    // unique index leads with AppID and already serves the AppID foreign key, so
                    // EF adds a separate index only for ChannelID. EF treats key values as
                    // read-only, so moving a tracked configuration to another app or channel means
                    // deleting the row and inserting a new one.
                    b.HasAlternateKey("AppID", "ChannelID");

                    b.HasIndex("ChannelID");

                    b.ToTable("AppChannels", t =>
                        {
                            t.HasComment("应用渠道配置");
                        });
                });

            // Attribute rows for an app-channel configuration, with the same shape as
            // AccountProperty. AppChannelID is nullable and refers to the configuration's ID, not
            // to the AppID/ChannelID pair.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppChannelProperty", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AppChannelID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("描述");

                    b.Property<string>("Group")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("分组设置");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("属性键");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("类型");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("属性值");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AppChannelID");

                    b.ToTable("AppChannelProperties", t =>
                        {
                            t.HasComment("应用渠道属性表");
                        });
                });

            // Transaction record processed through an app-channel configuration. It carries three
            // order numbers: OrderNo for the platform, MerchantOrderNo for the merchant and
            // ThirdOrderNo for the third party. ThirdOrderNo, CallbackStatus, CallbackUrl,
            // Content, PaidTime, Remark and Reserved may be null; the other columns are NOT NULL.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppTransaction", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<decimal>("Amount")
                        .HasPrecision(18, 5)
                        .HasColumnType("decimal(18,5)")
                        .HasComment("订单金额");

                    b.Property<string>("AppChannelID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    // byte? makes the column nullable, so a row can hold no callback status at
                    // all. Null is distinct from every stored value from 0 to 255.
                    b.Property<byte?>("CallbackStatus")
                        .HasColumnType("tinyint")
                        .HasComment("回调状态");

                    b.Property<string>("CallbackUrl")
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("回调地址");

                    b.Property<string>("Content")
                        .HasMaxLength(2096)
                        .HasColumnType("nvarchar(2096)")
                        .HasComment("订单详情");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<byte>("Currency")
                        .HasMaxLength(3)
                        .HasColumnType("tinyint")
                        .HasComment("币种");

                    b.Property<string>("MerchantOrderNo")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("商户订单号");

                    b.Property<string>("OrderNo")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("平台订单号");

                    // Nullable datetime2. Null means no completion time has been recorded for the
                    // transaction.
                    b.Property<DateTime?>("PaidTime")
                        .HasColumnType("datetime2")
                        .HasComment("订单完成时间");

                    b.Property<byte>("PayMethod")
                        .HasColumnType("tinyint")
                        .HasComment("支付方式");

                    b.Property<byte>("PayStatus")
                        .HasColumnType("tinyint")
                        .HasComment("支付状态");

                    b.Property<string>("Remark")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("备注");

                    // Reserved uses the 4000-character nvarchar ceiling, and its description says
                    // it holds JSON. The database checks only its length, not its content.
                    b.Property<string>("Reserved")
                        .HasMaxLength(4000)
                        .HasColumnType("nvarchar(4000)")
                        .HasComment("附加数据(JSON)");

                    b.Property<string>("ThirdOrderNo")
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("三方订单号");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("交易类型");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AppChannelID");

                    // OrderNo is unique on its own, so a duplicate platform order number fails on
                    // insert whatever the other columns hold.
                    b.HasIndex("OrderNo")
                        .IsUnique();

                    // The filter limits this unique index to rows whose ThirdOrderNo is not null,
                    // so rows with a null ThirdOrderNo are left out of it entirely. For the rows
                    // it covers, the four-column combination must be distinct. Key width is (64 +
                    // 128 + 128) × 2 + 1 = 641 bytes, within the 1700-byte limit.
                    b.HasIndex("OrderNo", "MerchantOrderNo", "ThirdOrderNo", "Type")
                        .IsUnique()
                        .HasFilter("[ThirdOrderNo] IS NOT NULL");

                    b.ToTable("AppTransactions", t =>
                        {
                            t.HasComment("交易流水表");
                        });
                });

            // Request log for a transaction. Method and Result are one-byte codes and Data holds
            // up to 2096 characters. The row stores both the required TransactionID and the
            // platform OrderNo, so a log can be found by order number without joining to
            // AppTransactions.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppTransactionLogs", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AppName")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("应用名称");

                    b.Property<string>("ChannelName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("渠道名称");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(2096)
                        .HasColumnType("nvarchar(2096)")
                        .HasComment("数据内容");

                    b.Property<string>("IP")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("应用IP");

                    b.Property<byte>("Method")
                        .HasColumnType("tinyint")
                        .HasComment("请求方式");

                    b.Property<string>("OrderNo")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("平台订单号");

                    b.Property<byte>("Result")
                        .HasColumnType("tinyint")
                        .HasComment("响应结果");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("TransactionID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("TransactionID");

                    // This index leads with OrderNo, so a lookup by platform order number seeks
                    // here. A lookup by TransactionID alone uses the single-column index above.
                    b.HasIndex("OrderNo", "TransactionID");

                    b.ToTable("AppTransactionLogs", t =>
                        {
                            t.HasComment("交易接口日志表");
                        });
                });

            // Callback delivery record: target NotifyUrl, RequestBody and RequestMethod, a Status
            // byte, a CallbackTime stored as bigint, and a Retries counter. Retries is a tinyint,
            // so it holds values from 0 to 255. OrderNo here allows 128 characters, twice the 64
            // allowed in AppTransactions, so any platform number from there fits.
            modelBuilder.Entity("Belterel.Finance.Entitys.CallbackRecord", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AppID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<long>("CallbackTime")
                        .HasColumnType("bigint")
                        .HasComment("回调时间");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("MerchantOrderNo")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("商户订单号");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)")
                        .HasComment("描述信息");

                    b.Property<string>("NotifyUrl")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("通知地址");

                    b.Property<string>("OrderNo")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("平台订单号");

                    b.Property<string>("RequestBody")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("请求内容");

                    b.Property<byte>("RequestMethod")
                        .HasColumnType("tinyint")
                        .HasComment("请求方式");

                    b.Property<byte>("Retries")
                        .HasColumnType("tinyint")
                        .HasComment("重试次数");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AppID");

                    b.ToTable("CallbackRecords", t =>
                        {
                            t.HasComment("回调记录表");
                        });
                });

            // Payment channel with a display Name, a unique Code, a MicroAddress of up to 1024
            // characters, and Status and Type bytes. OwnerID optionally points at an Account.
            modelBuilder.Entity("Belterel.Finance.Entitys.Channel", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("渠道代号");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("MicroAddress")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("微服务地址");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("渠道名称");

                    b.Property<string>("OwnerID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("渠道状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("渠道类型");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // Code is unique, so two channels can never share one code. At 200 characters
                    // the index key is up to 400 bytes.
                    b.HasIndex("Code")
                        .IsUnique();

                    b.HasIndex("OwnerID");

                    b.ToTable("Channels", t =>
                        {
                            t.HasComment("支付渠道表");
                        });
                });

            modelBuilder.Entity("Belterel.Finance.Entitys.ChannelProperty", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("ChannelID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("描述");

                    b.Property<string>("Group")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("分组设置");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("属性键");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("类型");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("属性值");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("ChannelID");

                    b.ToTable("ChannelProperties", t =>
                        {
                            t.HasComment("渠道属性表");
                        });
                });

            // Manager repeats Account column for column and adds a required RoleID. It is a
            // separate table with its own No sequence, so a manager's No can equal an account's
            // No.
            modelBuilder.Entity("Belterel.Finance.Entitys.Manager", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<byte>("AccountType")
                        .HasColumnType("tinyint")
                        .HasComment("账户类型");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("电子邮箱");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("bit")
                        .HasComment("邮箱验证");

                    b.Property<string>("Image")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("头像128");

                    b.Property<DateTime>("LastLoginTime")
                        .HasColumnType("datetime2")
                        .HasComment("登录时间");

                    b.Property<string>("LoginIP")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("登录IP");

                    b.Property<string>("LoginPassword")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("登录密码");

                    b.Property<int>("LoginTimes")
                        .HasColumnType("int")
                        .HasComment("登录次数");

                    b.Property<string>("LoginUserName")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("登录账号");

                    b.Property<string>("NickName")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("用户昵称");

                    b.Property<long>("No")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasComment("会员编号");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("No"), 1L, 1);

                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("nvarchar(16)")
                        .HasComment("手机号码");

                    b.Property<bool>("PhoneConfirmed")
                        .HasColumnType("bit")
                        .HasComment("手机验证");

                    b.Property<string>("RealName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("真实名称");

                    b.Property<string>("Refer")
                        .HasMaxLength(36)
                        .HasColumnType("nvarchar(36)")
                        .HasComment("推荐人ID");

                    b.Property<string>("RegestorIP")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("注册IP");

                    // Required, so every manager must reference an existing ManagerRole. With the
                    // cascade declared in the relationship pass, deleting a role deletes every
                    // manager that holds it.
                    b.Property<string>("RoleID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("SafePassword")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("安全密码");

                    b.Property<byte>("Sex")
                        .HasColumnType("tinyint")
                        .HasComment("性别");

                    b.Property<bool>("SingleLoginEnabled")
                        .HasColumnType("bit")
                        .HasComment("单线登录");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("会员状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("Email");

                    b.HasIndex("No")
                        .IsUnique();

                    b.HasIndex("Phone");

                    b.HasIndex("RoleID");

                    b.ToTable("Managers", t =>
                        {
                            t.HasComment("用户账户");
                        });
                });

            // Same layout and indexes as AccountLog. The relationship pass points its AccountID at
            // Managers.ID rather than Accounts.ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.ManagerLog", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasComment("数据编号");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("ID"), 1L, 1);

                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<byte>("Action")
                        .HasColumnType("tinyint")
                        .HasComment("操作类型");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)")
                        .HasComment("数据");

                    b.Property<string>("Headers")
                        .IsRequired()
                        .HasMaxLength(2046)
                        .HasColumnType("nvarchar(2046)")
                        .HasComment("浏览器头");

                    b.Property<string>("IP")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("nvarchar(36)")
                        .HasComment("当前IP");

                    b.Property<string>("Platfrom")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("操作平台");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("UserAgent")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("nvarchar(512)")
                        .HasComment("用户代理");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.HasIndex("IP", "Action", "Platfrom");

                    b.ToTable("ManagerLogs", t =>
                        {
                            t.HasComment("用户日志");
                        });
                });

            // Key/value attributes for a manager. The column is still named AccountID, but its
            // foreign key targets Managers.ID and the rows fill Manager.Properties.
            modelBuilder.Entity("Belterel.Finance.Entitys.ManagerProperty", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("描述");

                    b.Property<string>("Group")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("分组设置");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("属性键");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint")
                        .HasComment("类型");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("属性值");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    b.ToTable("ManagerPropertys", t =>
                        {
                            t.HasComment("账户属性");
                        });
                });

            // Role for managers: Name, Display text, an Enabel bit and an int Power. Managers
            // reference it through their required RoleID.
            modelBuilder.Entity("Belterel.Finance.Entitys.ManagerRole", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("详细介绍");

                    b.Property<bool>("Enabel")
                        .HasColumnType("bit")
                        .HasComment("启用状态");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(24)
                        .HasColumnType("nvarchar(24)")
                        .HasComment("角色名称");

                    b.Property<int>("Power")
                        .HasColumnType("int")
                        .HasComment("角色权限(越大权利越大)");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.ToTable("ManagerRoles", t =>
                        {
                            t.HasComment("角色");
                        });
                });

            // Merchant with a unique Code, a Name, a contact Mobile, an optional CallbackUrl and a
            // required SecretKey of up to 128 characters. Country and Status are one-byte codes,
            // and OwnerID optionally links the merchant to an Account.
            modelBuilder.Entity("Belterel.Finance.Entitys.Merchant", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("CallbackUrl")
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("回调地址");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("商户号");

                    b.Property<byte>("Country")
                        .HasColumnType("tinyint")
                        .HasComment("所属国家");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("联系电话");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("商户名称");

                    b.Property<string>("OwnerID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("SecretKey")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("加密密钥");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("商户状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("Code")
                        .IsUnique();

                    b.HasIndex("OwnerID");

                    b.ToTable("Merchants", t =>
                        {
                            t.HasComment("商户表");
                        });
                });

            // App belonging to a merchant. Its unique index covers Code alone, so a Code must be
            // distinct across all merchants, not just within one.
            modelBuilder.Entity("Belterel.Finance.Entitys.MerchantApp", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("应用代号");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Description")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)")
                        .HasComment("应用描述");

                    b.Property<string>("MerchantID")
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("应用名称");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("应用状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("Code")
                        .IsUnique();

                    b.HasIndex("MerchantID");

                    b.ToTable("MerchantApps", t =>
                        {
                            t.HasComment("商户应用表");
                        });
                });

            // Purchase order for an account, with Title, Numbers, Money, and PayMethod, PayStatus
            // and Status bytes. AccountID is required, so the order cannot exist without its
            // account.
            modelBuilder.Entity("Belterel.Finance.Entitys.Order", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("AccountID")
                        .IsRequired()
                        .HasColumnType("nvarchar(32)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<decimal>("Money")
                        .HasPrecision(18, 5)
                        .HasColumnType("decimal(18,5)")
                        .HasComment("金额");

                    b.Property<string>("No")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("交易单号");

                    b.Property<int>("Numbers")
                        .HasColumnType("int")
                        .HasComment("交易数量");

                    b.Property<byte>("PayMethod")
                        .HasColumnType("tinyint")
                        .HasComment("支付方式");

                    b.Property<byte>("PayStatus")
                        .HasColumnType("tinyint")
                        .HasComment("支付状态");

                    // PayTime is nullable. It stays null until a payment time is written.
                    b.Property<DateTime?>("PayTime")
                        .HasColumnType("datetime2")
                        .HasComment("支付时间");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint")
                        .HasComment("订单状态");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("交易名称");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("AccountID");

                    // No is indexed but, unlike AppTransactions.OrderNo, not unique, so the
                    // database accepts repeated order numbers in this table.
                    b.HasIndex("No");

                    b.ToTable("Orders", t =>
                        {
                            t.HasComment("订单记录");
                        });
                });

            // Same columns as AccountLog minus AccountID, so its entries belong to no account.
            // ToTable is called without the description callback, so the table gets no comment.
            modelBuilder.Entity("Belterel.Finance.Entitys.SystemAccessorLog", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasComment("数据编号");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("ID"), 1L, 1);

                    b.Property<byte>("Action")
                        .HasColumnType("tinyint")
                        .HasComment("操作类型");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)")
                        .HasComment("数据");

                    b.Property<string>("Headers")
                        .IsRequired()
                        .HasMaxLength(2046)
                        .HasColumnType("nvarchar(2046)")
                        .HasComment("浏览器头");

                    b.Property<string>("IP")
                        .IsRequired()
                        .HasMaxLength(36)
                        .HasColumnType("nvarchar(36)")
                        .HasComment("当前IP");

                    b.Property<string>("Platfrom")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("操作平台");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("UserAgent")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("nvarchar(512)")
                        .HasComment("用户代理");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.HasIndex("IP", "Action", "Platfrom");

                    b.ToTable("SystemAccessorLogs");
                });

            // Event and error log whose string ID the application supplies. Data, InnerMessage and
            // Message are nvarchar(max), which SQL Server cannot use as index key columns. This
            // table has no index besides its primary key, so a search on these columns scans the
            // table.
            modelBuilder.Entity("Belterel.Finance.Entitys.SystemLog", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Data")
                        .HasColumnType("nvarchar(max)")
                        .HasComment("数据");

                    b.Property<string>("EventId")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("事件ID");

                    b.Property<string>("HelpLink")
                        .HasMaxLength(1024)
                        .HasColumnType("nvarchar(1024)")
                        .HasComment("帮助链接");

                    b.Property<string>("InnerMessage")
                        .HasColumnType("nvarchar(max)")
                        .HasComment("子消息");

                    // Level is a plain int with no range set in the database, so any int value is
                    // accepted.
                    b.Property<int>("Level")
                        .HasColumnType("int")
                        .HasComment("日志等级");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)")
                        .HasComment("消息");

                    b.Property<string>("Platfrom")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("nvarchar(64)")
                        .HasComment("平台");

                    b.Property<string>("Source")
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)")
                        .HasComment("源码");

                    b.Property<string>("StackTrace")
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)")
                        .HasComment("跟踪信息");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.ToTable("SystemLogs");
                });

            // System announcement with nvarchar(max) Content, a Covers column that its description
            // says holds a JSON array in up to 512 characters, a Flag category and a DisplayTime
            // datetime2 kept apart from the bigint TimeStamp.
            modelBuilder.Entity("Belterel.Finance.Entitys.SystemNotify", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)")
                        .HasComment("内容");

                    b.Property<string>("Covers")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("nvarchar(512)")
                        .HasComment("封面(json array)");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Display")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("nvarchar(128)")
                        .HasComment("简介");

                    b.Property<DateTime>("DisplayTime")
                        .HasColumnType("datetime2")
                        .HasComment("展示时间");

                    b.Property<string>("Flag")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("分类");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("标题");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    b.ToTable("SystemNotifys", t =>
                        {
                            t.HasComment("系统公告");
                        });
                });

            // Permission entry with a Name, an access Path and two one-byte codes. PermissionType
            // and Power have no column description, and this Power is a tinyint from 0 to 255,
            // while the role Power columns are int.
            modelBuilder.Entity("Belterel.Finance.Entitys.SystemPermission", b =>
                {
                    b.Property<string>("ID")
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("主键");

                    b.Property<string>("Creator")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("nvarchar(32)")
                        .HasComment("创建者");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(24)
                        .HasColumnType("nvarchar(24)")
                        .HasComment("权限名称");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasMaxLength(126)
                        .HasColumnType("nvarchar(126)")
                        .HasComment("访问路径");

                    b.Property<byte>("PermissionType")
                        .HasColumnType("tinyint");

                    b.Property<byte>("Power")
                        .HasColumnType("tinyint");

                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint")
                        .HasComment("创建时间(秒)");

                    b.Property<byte[]>("Version")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion")
                        .HasComment("并发版本");

                    b.HasKey("ID");

                    // The table name SysPermissiones differs from the entity name, so raw SQL must
                    // use the table name shown here.
                    b.ToTable("SysPermissiones", t =>
                        {
                            t.HasComment("系统权限配置");
                        });
                });

            // The relationship pass starts here. HasOne names the principal type and this entity's
            // navigation, and HasForeignKey binds it to the AccountID column defined above.
            // AccountID is nullable, so the relationship is optional. EF's default for optional
            // relationships creates the database foreign key without cascade and sets AccountID to
            // null only on dependents it is tracking. Deleting an account therefore fails with a
            // foreign-key error while untracked authorization rows still reference it.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountAuthorizen", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany()
                        .HasForeignKey("AccountID");

                    // Registers the Account reference property on the dependent. It adds nothing
                    // to the schema beyond the foreign key already declared.
                    b.Navigation("Account");
                });

            // Bank bindings follow the same optional pattern. WithMany() with no argument means
            // Account exposes no collection for them, so they are reached only from the dependent
            // side or by a query on AccountID.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountBankStorage", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany()
                        .HasForeignKey("AccountID");

                    b.Navigation("Account");
                });

            // Logs use the same optional relationship with no collection on Account, so log rows
            // can outlive nothing and block nothing beyond the default foreign-key check.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountLog", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany()
                        .HasForeignKey("AccountID");

                    b.Navigation("Account");
                });

            // Messages link to Account the same way. Finding an account's messages is a query on
            // AccountID, served by its index.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountMessage", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany()
                        .HasForeignKey("AccountID");

                    b.Navigation("Account");
                });

            // WithMany("Properties") names the collection on Account, so Account.Properties and
            // AccountProperty.Account are the two ends of one relationship. EF fixes up either
            // side when the other is loaded.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountProperty", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany("Properties")
                        .HasForeignKey("AccountID");

                    b.Navigation("Account");
                });

            // AccountRolePair depends on two principals. Both keys are optional, so a pair row can
            // exist with only one side, or neither, set.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountRolePair", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany("RolePairs")
                        .HasForeignKey("AccountID");

                    // AccountRole has no collection of pairs, so finding the accounts that hold a
                    // role means querying the pair table by RoleID.
                    b.HasOne("Belterel.Finance.Entitys.AccountRole", "Role")
                        .WithMany()
                        .HasForeignKey("RoleID");

                    b.Navigation("Account");

                    b.Navigation("Role");
                });

            // Required with DeleteBehavior.Cascade. The foreign key is created with ON DELETE
            // CASCADE, so deleting an account deletes its wallets in the database, and EF also
            // marks tracked wallets deleted when their account is removed.
            modelBuilder.Entity("Belterel.Finance.Entitys.AccountWallet", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany("Wallets")
                        .HasForeignKey("AccountID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Account");
                });

            // Both principals cascade, so deleting either a MerchantApp or a Channel removes every
            // configuration that pairs it. The chain runs further: a deleted Channel removes its
            // AppChannels, their cascade removes the matching AppTransactions, and those remove
            // their AppTransactionLogs.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppChannel", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.MerchantApp", "App")
                        .WithMany()
                        .HasForeignKey("AppID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Belterel.Finance.Entitys.Channel", "Channel")
                        .WithMany()
                        .HasForeignKey("ChannelID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("App");

                    b.Navigation("Channel");
                });

            // Optional and without cascade. The database refuses to delete an AppChannel while
            // property rows still reference it, unless EF is tracking them and nulls their
            // AppChannelID first.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppChannelProperty", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.AppChannel", "AppChannel")
                        .WithMany("Properties")
                        .HasForeignKey("AppChannelID");

                    b.Navigation("AppChannel");
                });

            // Required and cascading. Every transaction must name an existing AppChannel, and
            // removing that configuration removes its transactions.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppTransaction", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.AppChannel", "AppChannel")
                        .WithMany()
                        .HasForeignKey("AppChannelID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AppChannel");
                });

            // Required and cascading. Each log must reference an existing transaction, and the
            // navigation here is named Transaction rather than after the principal type.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppTransactionLogs", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.AppTransaction", "Transaction")
                        .WithMany()
                        .HasForeignKey("TransactionID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Transaction");
                });

            // Optional link from a callback record to the MerchantApp it concerns. There is no
            // cascade, so the database blocks deleting an app that still has callback records
            // pointing at it.
            modelBuilder.Entity("Belterel.Finance.Entitys.CallbackRecord", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.MerchantApp", "App")
                        .WithMany()
                        .HasForeignKey("AppID");

                    b.Navigation("App");
                });

            // Channel.Owner is an optional Account with no collection on Account. Channels with a
            // null OwnerID are valid.
            modelBuilder.Entity("Belterel.Finance.Entitys.Channel", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Owner")
                        .WithMany()
                        .HasForeignKey("OwnerID");

                    b.Navigation("Owner");
                });

            // ChannelProperty rows populate Channel.Properties. The key is optional, so a property
            // row may belong to no channel.
            modelBuilder.Entity("Belterel.Finance.Entitys.ChannelProperty", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Channel", "Channel")
                        .WithMany("Properties")
                        .HasForeignKey("ChannelID");

                    b.Navigation("Channel");
                });

            // Required and cascading. Removing a ManagerRole row deletes, in the database, every
            // Manager whose RoleID points at it, along with nothing else, since manager logs and
            // properties do not cascade.
            modelBuilder.Entity("Belterel.Finance.Entitys.Manager", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.ManagerRole", "Role")
                        .WithMany()
                        .HasForeignKey("RoleID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");
                });

            // The navigation is called Account but the principal is Manager, so ManagerLog.Account
            // returns a Manager.
            modelBuilder.Entity("Belterel.Finance.Entitys.ManagerLog", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Manager", "Account")
                        .WithMany()
                        .HasForeignKey("AccountID");

                    b.Navigation("Account");
                });

            // ManagerProperty rows fill Manager.Properties through the column named AccountID,
            // which here holds a manager's ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.ManagerProperty", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Manager", "Account")
                        .WithMany("Properties")
                        .HasForeignKey("AccountID");

                    b.Navigation("Account");
                });

            // Optional owner for a merchant. Account.Merchants lists merchants whose OwnerID
            // equals the account's ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.Merchant", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Owner")
                        .WithMany("Merchants")
                        .HasForeignKey("OwnerID");

                    b.Navigation("Owner");
                });

            // Optional link to Merchant with no cascade. Deleting a merchant is refused while apps
            // still reference it, unless EF is tracking them and clears their MerchantID first.
            modelBuilder.Entity("Belterel.Finance.Entitys.MerchantApp", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Merchant", "Merchant")
                        .WithMany("MerchantApps")
                        .HasForeignKey("MerchantID");

                    b.Navigation("Merchant");
                });

            // Required and cascading. Deleting an account removes its orders, and together with
            // the wallet cascade both kinds of rows go in the same delete.
            modelBuilder.Entity("Belterel.Finance.Entitys.Order", b =>
                {
                    b.HasOne("Belterel.Finance.Entitys.Account", "Account")
                        .WithMany()
                        .HasForeignKey("AccountID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Account");
                });

            // The final pass declares the principal-side collections named in WithMany above.
            // These are the only collections in the model: Account has Merchants, Properties,
            // RolePairs and Wallets, but nothing for its logs, messages, orders or authorizations.
            modelBuilder.Entity("Belterel.Finance.Entitys.Account", b =>
                {
                    b.Navigation("Merchants");

                    b.Navigation("Properties");

                    b.Navigation("RolePairs");

                    b.Navigation("Wallets");
                });

            // AppChannel.Properties holds the AppChannelProperty rows whose AppChannelID equals
            // this configuration's ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.AppChannel", b =>
                {
                    b.Navigation("Properties");
                });

            // Channel.Properties holds the ChannelProperty rows whose ChannelID equals this
            // channel's ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.Channel", b =>
                {
                    b.Navigation("Properties");
                });

            // Manager.Properties holds the ManagerProperty rows whose AccountID equals the
            // manager's ID.
            modelBuilder.Entity("Belterel.Finance.Entitys.Manager", b =>
                {
                    b.Navigation("Properties");
                });

            // Merchant.MerchantApps lists the apps whose MerchantID equals this merchant's ID.
            // Because that key is optional, apps with a null MerchantID appear in no merchant's
            // collection.
            modelBuilder.Entity("Belterel.Finance.Entitys.Merchant", b =>
                {
                    b.Navigation("MerchantApps");
                });
#pragma warning restore 612, 618
        }
    }
}
