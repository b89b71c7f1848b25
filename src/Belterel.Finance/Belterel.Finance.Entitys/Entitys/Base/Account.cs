namespace Belterel.Finance.Entitys;

/// <summary>
/// 账户
/// </summary>
public class Account : Database.Abstractions.AccountBase
{
    /// <summary>
    /// 钱包字典
    /// </summary>
    public virtual ICollection<AccountWallet> Wallets { get; set; } = new List<AccountWallet>();

    /// <summary>
    /// 角色
    /// </summary>
    public virtual ICollection<AccountRolePair> RolePairs { get; set; } = new List<AccountRolePair>();

    /// <summary>
    /// 属性
    /// </summary>
    public virtual ICollection<AccountProperty> Properties { get; set; } = new List<AccountProperty>();

    /// <summary>
    /// 商户列表
    /// </summary>
    public virtual ICollection<Merchant> Merchants { get; set; } = new List<Merchant>();
}
