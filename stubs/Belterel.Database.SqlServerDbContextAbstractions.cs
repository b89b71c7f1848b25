// 代替作者的框架包 Belterel.Database.SqlServerDbContextAbstractions (未公开发布): 只含本库调用的成员。
using Belterel.Database.Abstractions;
using Microsoft.EntityFrameworkCore;

namespace Belterel.Database.SqlServerDbContextAbstractions;

/// <summary>
/// SqlServer 上下文基类: 账户、角色、管理员、订单、钱包与系统设置
/// </summary>
public abstract class SqlServerDbContextBase<TAccount, TAccountRole, TManager, TManagerRole, TAccountProperty, TAccountRolePair, TOrder, TTransaction, TWallet>(DbContextOptions options) : DbContext(options)
    where TAccount : class
    where TAccountRole : class
    where TManager : class
    where TManagerRole : class
    where TAccountProperty : class
    where TAccountRolePair : class
    where TOrder : class
    where TTransaction : class
    where TWallet : class
{
    /// <summary>
    /// 账户表
    /// </summary>
    public virtual DbSet<TAccount> Accounts { get; set; }

    /// <summary>
    /// 账户角色表
    /// </summary>
    public virtual DbSet<TAccountRole> AccountRole { get; set; }

    /// <summary>
    /// 账户钱包表
    /// </summary>
    public virtual DbSet<TWallet> AccountWallets { get; set; }

    /// <summary>
    /// 账户角色映射表
    /// </summary>
    public virtual DbSet<TAccountRolePair> AccountRolePairs { get; set; }

    /// <summary>
    /// 账户属性表
    /// </summary>
    public virtual DbSet<TAccountProperty> AccountPropertys { get; set; }

    /// <summary>
    /// 管理员表
    /// </summary>
    public virtual DbSet<TManager> Managers { get; set; }

    /// <summary>
    /// 管理员角色表
    /// </summary>
    public virtual DbSet<TManagerRole> ManagerRoles { get; set; }

    /// <summary>
    /// 订单表
    /// </summary>
    public virtual DbSet<TOrder> Orders { get; set; }

    /// <summary>
    /// 系统设置表
    /// </summary>
    public virtual DbSet<SystemSetting> SystemSettings { get; set; }

    /// <summary>
    /// 用户层级关系表
    /// </summary>
    public virtual DbSet<AccountLayer> AccountLayers { get; set; }

    /// <summary>
    /// 写入初始数据
    /// </summary>
    protected abstract void OnDataGenerate();

    /// <summary>
    /// 是否已经写入初始数据
    /// </summary>
    public abstract Task<bool> IsSeededAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 写入初始数据: 尚未写入时调用 <see cref="OnDataGenerate"/>, 已写入时什么也不做
    /// </summary>
    public async Task SeedAsync(CancellationToken cancellationToken = default)
    {
        if (!await IsSeededAsync(cancellationToken))
        {
            OnDataGenerate();
        }
    }
}
