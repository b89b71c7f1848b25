/*
 * Entity Framework Core context on the SQL Server base, which receives this project's account,
 * role, manager, order, transaction and wallet types as generic arguments and adds tables for
 * merchants, apps, payment channels, callbacks, logs, notices and permissions. OnModelCreating
 * declares one extra key on AppChannel. OnDataGenerate stages seed rows: account roles, a test
 * account with wallets, a role link and a property, a manager with its role and properties, and
 * the system settings. All of these are then committed with one SaveChanges call. IsSeededAsync
 * reports true once any Account row exists, and the seeded test account is itself such a row.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using Belterel.Extensions.EncryptExtensions;
using Belterel.Extensions.EnumExtensions;
using Belterel.Extensions.JsonExtensions;
using Belterel.Finance.Entitys.Enums;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 上下文数据
/// </summary>
public class FinanceDbContext(DbContextOptions options) : SqlServerDbContextBase<Account, AccountRole, Manager, ManagerRole, AccountProperty, AccountRolePair, Order, Transaction, AccountWallet>(options)
{
    #region DbContext

    /// <summary>
    /// 商户表
    /// </summary>
    public DbSet<Merchant> Merchants { get; set; }

    /// <summary>
    /// app表
    /// </summary>
    public DbSet<MerchantApp> MerchantApps { get; set; }

    /// <summary>
    /// 支付渠道表
    /// </summary>
    public DbSet<Channel> Channels { get; set; }

    /// <summary>
    /// 支付渠道配置表
    /// </summary>
    public virtual DbSet<ChannelProperty> ChannelProperties { get; set; }

    /// <summary>
    /// 应用渠道配置
    /// </summary>
    public DbSet<AppChannel> AppChannels { get; set; }

    /// <summary>
    /// 应用渠道配置属性
    /// </summary>
    public virtual DbSet<AppChannelProperty> AppChannelProperties { get; set; }

    /// <summary>
    /// app交易表
    /// </summary>
    public DbSet<AppTransaction> AppTransactions { get; set; }

    /// <summary>
    /// 回调表
    /// </summary>
    public DbSet<CallbackRecord> CallbackRecords { get; set; }

    /// <summary>
    /// 虚拟Account交易流水
    /// </summary>
    public DbSet<AppTransactionLogs> AppTransactionLogs { get; set; }

    /// <summary>
    /// 授权凭证表
    /// </summary>
    public virtual DbSet<AccountAuthorizen> AccountAuthorizens { get; set; }

    /// <summary>
    /// 银行账户表
    /// </summary>
    public virtual DbSet<AccountBankStorage> AccountBankStorages { get; set; }

    /// <summary>
    /// 用户日志
    /// </summary>
    public virtual DbSet<AccountLog> AccountLogs { get; set; }

    /// <summary>
    /// 账户消息表
    /// </summary>
    public virtual DbSet<AccountMessage> AccountMessages { get; set; }

    /// <summary>
    /// 管理员日志表
    /// </summary>
    public virtual DbSet<ManagerLog> ManagerLogs { get; set; }

    /// <summary>
    /// 管理员属性表
    /// </summary>
    public virtual DbSet<ManagerProperty> ManagerPropertys { get; set; }

    /// <summary>
    /// 系统公告
    /// </summary>
    public virtual DbSet<SystemNotify> SystemNotifys { get; set; }

    /// <summary>
    /// 系统日志表
    /// </summary>
    public virtual DbSet<SystemLog> SystemLogs { get; set; }

    /// <summary>
    /// 系统访问日志表
    /// </summary>
    public virtual DbSet<SystemAccessorLog> SystemAccessorLogs { get; set; }

    /// <summary>
    /// 系统权限配置
    /// </summary>
    public virtual DbSet<SystemPermission> SystemPermissions { get; set; }

    #endregion

    /// <inheritdoc />
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Only AppChannel gets extra configuration here; the other entities rely on conventions
        // and attributes.
        modelBuilder.Entity<AppChannel>(x =>
        {
            // The string names must match the foreign key properties the model holds for the App
            // and Channel navigations. The alternate key makes each app–channel pair unique, so a
            // second AppChannel for the same app and channel fails on save.
            x.HasAlternateKey("AppID", "ChannelID");
        });
    }

    /// <inheritdoc />
    protected override void OnDataGenerate()
    {
        //初始化账户角色
        var career = AccountRole.Add(new AccountRole
        {
            Name = "程序员",
            Display = "程序员",
            Order = 0,
            Power = 0,
            Money = 0,
        }).Entity;

        //再添加一些
        AccountRole.AddRange([
            new()
            {
                // The seeded roles step Order and Power by 10 (0, 10, 20), leaving gaps for
                // inserting ranks between them later.
                Name = "开发组长",
                Display = "小组长",
                Order = 10,
                Power = 10,
                Money = 0,
            },
            new()
            {
                Name = "项目经理",
                Display = "项目管理者",
                Order = 20,
                Power = 20,
                Money = 0,
            }
        ]);
         

        //测试账号
        var account = Accounts.Add(new Account
        {
            LoginUserName = "13800138000",
            Phone = "13800138000",
            LoginPassword = "123456".MD5Encrypt(),
            SafePassword = "888888".MD5Encrypt()
        }).Entity;

        //添加钱包
        foreach (var item in AccountWalletType.Balance.ToIntegers())
        {

            // Adds one wallet for each key/value pair that ToIntegers returns. The key becomes the
            // wallet name and the value is cast to byte for Type; in C#'s default unchecked
            // context a value such as 256 would be stored as 0.
            AccountWallets.Add(new AccountWallet
            {
                Account = account,
                Type = (byte)item.Value,
                Status = AccountWalletStatus.Normal.ToByte(),
                Name = item.Key,
            });
        }

        //账号角色
        AccountRolePairs.Add(new AccountRolePair
        {
            Account = account,
            Role = career,
        });

        #region 账户属性

        // Adds a TEXT-typed property for the test account, found later by its Key rather than by
        // its group or display label.
        AccountPropertys.Add(new AccountProperty()
        {
            Group = "个人介绍",
            Display = "简短的介绍自己(512个字)",
            Key = "account.infomation",
            Value = "修改",
            Account = account,
            Type = BelterelDataType.TEXT
        });

        #endregion

        #region 添加管理员

        // Entity is the tracked instance, so the manager can reference the role before it has a
        // database key. EF Core fills in that key when SaveChanges runs.
        var role = ManagerRoles.Add(new ManagerRole()
        {
            Name = "超级管理员"
        }).Entity;

        // Both passwords are stored as MD5Encrypt output, so sign-in code must hash the input the
        // same way before comparing.
        var managerAccount = Managers.Add(new Manager()
        {
            Role = role,
            LoginUserName = "13800138000",
            Phone = "13800138000",
            LoginPassword = "123456".MD5Encrypt(),
            SafePassword = "888888".MD5Encrypt()
        }).Entity;

        // The google key is a fresh Guid in "X" format (hex groups in braces), so each seeded
        // database gets a different value.
        this.ManagerPropertys.AddRange(
            new ManagerProperty()
            {
                Account = managerAccount,
                Key = "system.google.enable",
                Value = "false",
                Display = "是否开启google验证码"
            },
            new ManagerProperty()
            {
                Account = managerAccount,
                Key = "system.google.key",
                Value = Guid.NewGuid().ToString("X"),
                Display = "google验证码Key"
            });
        #endregion

        #region 系统设置
        // Serialized as a JSON array of three {code, name} objects, one per interface language.
        this.SystemSettings.Add(new()
        {
            Key = "app.language.config",
            Value = new object[] {
                  new { code = "zh", name = "简体中文" },
                   new { code = "zh-tw", name = "繁體中文" },
                    new { code = "en", name = "English" } }.ToJson(),
            Name = "app语言配置",
            Display="app语言配置" ,
            Type = BelterelDataType.JSON,
            Group ="APP设置"
        });
        // Serializes an array holding one empty string, so the stored JSON has one element rather
        // than being empty.
        this.SystemSettings.Add(new () {
            Key = "app.index.banner",
            Value = new [] { "" }.ToJson(),
            Name = "app首页图片",
            Display = "首页滚动图片",
            Type = BelterelDataType.JSON ,
            Group ="APP设置"
        });
          
        // The four log switches store false.ToString(), which is "False" with a capital F, under
        // BOL type.
        this.SystemSettings.Add(new()
        {
            Key = "logs.system",
            Value = false.ToString(),
            Name = "是否开启系统日志",
            Display = "true:启用,false:禁用",
            Type = BelterelDataType.BOL,
            Group = "日志设置",
        });

        // Manager logging switch, off by default.
        this.SystemSettings.Add(new()
        {
            Key = "logs.manager",
            Value = false.ToString(),
            Name = "是否开启管理员日志",
            Display = "true:启用,false:禁用",
            Type = BelterelDataType.BOL,
            Group = "日志设置",
        });

        // Account logging switch, off by default.
        this.SystemSettings.Add(new()
        {
            Key = "logs.account",
            Value = false.ToString(),
            Name = "是否开启用户日志",
            Display = "true:启用,false:禁用",
            Type = BelterelDataType.BOL,
            Group = "日志设置",
        });

        // Accessor logging switch, off by default.
        this.SystemSettings.Add(new()
        {
            Key = "logs.accessor",
            Value = false.ToString(),
            Name = "是否开启访问者日志",
            Display = "true:启用,false:禁用",
            Type = BelterelDataType.BOL,
            Group = "日志设置",
        });

        // Seeded with an empty value, so no key is configured until an administrator sets one.
        this.SystemSettings.Add(new()
        {
            Key = "system.google.verify",
            Value = "",
            Name = "Google 验证码",
            Display = "系统登录或者系统安全二次验证(Key)",
            Type = BelterelDataType.STR,
            Group = "系统设置",
        });

        // Guid "N" format gives 32 hex digits without hyphens, generated anew for each seeded
        // database.
        this.SystemSettings.Add(new()
        {
            Key = "system.aes.key",
            Value = Guid.NewGuid().ToString("N"),
            Name = "AES加密",
            Display = "系统AES加密KEY（登录token加密）",
            Type = BelterelDataType.STR,
            Group = "系统设置",
        });

        // The version is kept as the string "100" even though the setting is typed INT, so readers
        // must parse it.
        this.SystemSettings.Add(new()
        {
            Key = "system.versions",
            Value = "100",
            Name = "系统版本号",
            Display = "管理系统版本号",
            Type = BelterelDataType.INT,
            Group = "系统设置",
        });

        // Time zone is stored as a free-text name, not an offset.
        this.SystemSettings.Add(new()
        {
            Key = "system.timezone",
            Value = "beijing",
            Name = "系统时区",
            Display = "系统默认的时区",
            Type = BelterelDataType.STR,
            Group = "系统设置",
        });

        // Logo is stored as a relative image path, typed IMG.
        this.SystemSettings.Add(new()
        {
            Key = "system.logo",
            Value = "/images/logo.png",
            Name = "系统图标",
            Display = "当前系统显示的logo",
            Type = BelterelDataType.IMG,
            Group = "系统设置",
        });

        // Display title shown by the management interface.
        this.SystemSettings.Add(new()
        {
            Key = "system.title",
            Value = "*** Admin",
            Name = "系统名称",
            Display = "系统显示名称",
            Type = BelterelDataType.STR,
            Group = "系统设置",
        });

        // In the menu JSON, each top-level entry has key as its label and value as an icon class,
        // plus either express with a route path or children. Each child's value is a route path
        // instead of an icon.
        this.SystemSettings.Add(new()
        {
            Key = "system.menu",
            Value = new object[]
            {
                new { key = "控制面板", value = "layui-icon-app", express = "/control/main" },
                new
                {
                    key = "用户管理",
                    value = "layui-icon-user",
                    children = new object[] {
                        new { key = "角色管理", value = "/accountroles/index" },
                        new { key = "所有用户", value = "/accounts/index" },
                    }
                },
                new
                {
                    key = "系统设置",
                    value = "layui-icon-set",
                    children = new object[] {
                        new { key = "管理员", value = "/manager/index" },
                        new { key = "管理角色", value = "/managerrole/index" },
                        new { key = "安全设置", value = "/manager/password" },
                        new { key = "管理日志", value = "/managerlog/index" },
                        new { key = "系统日志", value = "/systemlog/index" },
                        new { key = "访问日志", value = "/systemaccessorlog/index" },
                        new { key = "系统设置", value = "/setting/index" },
                    }
                }
            }.ToJson(),
            Name = "系统菜单",
            Display = "系统账户菜单",
            Type = BelterelDataType.JSON,
            Group = "系统设置",
        });
  
        #endregion

        // A single SaveChanges inserts every staged row and resolves all cross-references,
        // including account to wallet, role link, property and manager to role. The relational
        // provider wraps this in one transaction by default, so a failure leaves none of the seed
        // data saved.
        SaveChanges(); 
          

    }

    /// <summary>
    /// 是否已经初始化
    /// </summary>
    public override async Task<bool> IsSeededAsync(CancellationToken cancellationToken = default) =>await Accounts.AnyAsync(cancellationToken);
 
}
