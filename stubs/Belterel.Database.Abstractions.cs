// 代替作者的框架包 Belterel.Database.Abstractions (未公开发布): 只含本库调用的类型与成员。
// 列名、类型、长度、注释、必填、索引与表注释按迁移快照 FinanceDbContextModelSnapshot 记录的写。
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Belterel.Database.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;

namespace Belterel.Database.Abstractions;

/// <summary>
/// 实体基类
/// </summary>
public abstract class Base
{
    /// <summary>
    /// 主键
    /// </summary>
    [Key]
    [StringLength(32)]
    [Comment("主键")]
    public string ID { get; set; } = Guid.NewGuid().ToString("N");

    /// <summary>
    /// 创建者
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("创建者")]
    public string Creator { get; set; } = "system";

    /// <summary>
    /// 创建时间(秒)
    /// </summary>
    [Comment("创建时间(秒)")]
    public long TimeStamp { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>
    /// 并发版本
    /// </summary>
    [Timestamp]
    [Comment("并发版本")]
    public byte[]? Version { get; set; }
}

/// <summary>
/// 日志基类
/// </summary>
[Index(nameof(IP), nameof(Action), nameof(Platfrom))]
public abstract class LogBase
{
    /// <summary>
    /// 数据编号
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Comment("数据编号")]
    public long ID { get; set; }

    /// <summary>
    /// 当前IP
    /// </summary>
    [Required]
    [StringLength(36)]
    [Comment("当前IP")]
    public string IP { get; set; } = string.Empty;

    /// <summary>
    /// 数据
    /// </summary>
    [Required]
    [StringLength(3000)]
    [Comment("数据")]
    public string Data { get; set; } = string.Empty;

    /// <summary>
    /// 用户代理
    /// </summary>
    [Required]
    [StringLength(512)]
    [Comment("用户代理")]
    public string UserAgent { get; set; } = string.Empty;

    /// <summary>
    /// 浏览器头
    /// </summary>
    [Required]
    [StringLength(2046)]
    [Comment("浏览器头")]
    public string Headers { get; set; } = string.Empty;

    /// <summary>
    /// 操作平台
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("操作平台")]
    public string Platfrom { get; set; } = string.Empty;

    /// <summary>
    /// 操作类型
    /// </summary>
    [Comment("操作类型")]
    public byte Action { get; set; }

    /// <summary>
    /// 创建者
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("创建者")]
    public string Creator { get; set; } = "system";

    /// <summary>
    /// 创建时间(秒)
    /// </summary>
    [Comment("创建时间(秒)")]
    public long TimeStamp { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>
    /// 并发版本
    /// </summary>
    [Timestamp]
    [Comment("并发版本")]
    public byte[]? Version { get; set; }
}

/// <summary>
/// 账户基类
/// </summary>
[Comment("用户账户")]
[Index(nameof(No), IsUnique = true)]
[Index(nameof(Phone))]
[Index(nameof(Email))]
public abstract class AccountBase : Base
{
    /// <summary>
    /// 会员编号
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Comment("会员编号")]
    public long No { get; set; }

    /// <summary>
    /// 登录账号
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("登录账号")]
    public string LoginUserName { get; set; } = string.Empty;

    /// <summary>
    /// 登录密码
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("登录密码")]
    public string LoginPassword { get; set; } = string.Empty;

    /// <summary>
    /// 安全密码
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("安全密码")]
    public string SafePassword { get; set; } = string.Empty;

    /// <summary>
    /// 单线登录
    /// </summary>
    [Comment("单线登录")]
    public bool SingleLoginEnabled { get; set; }

    /// <summary>
    /// 手机号码
    /// </summary>
    [Required]
    [StringLength(16)]
    [Comment("手机号码")]
    public string Phone { get; set; } = string.Empty;

    /// <summary>
    /// 电子邮箱
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("电子邮箱")]
    public string Email { get; set; } = string.Empty;

    /// <summary>
    /// 邮箱验证
    /// </summary>
    [Comment("邮箱验证")]
    public bool EmailConfirmed { get; set; }

    /// <summary>
    /// 手机验证
    /// </summary>
    [Comment("手机验证")]
    public bool PhoneConfirmed { get; set; }

    /// <summary>
    /// 头像128
    /// </summary>
    [Required]
    [StringLength(128)]
    [Comment("头像128")]
    public string Image { get; set; } = string.Empty;

    /// <summary>
    /// 用户昵称
    /// </summary>
    [Required]
    [StringLength(20)]
    [Comment("用户昵称")]
    public string NickName { get; set; } = string.Empty;

    /// <summary>
    /// 真实名称
    /// </summary>
    [Required]
    [StringLength(50)]
    [Comment("真实名称")]
    public string RealName { get; set; } = string.Empty;

    /// <summary>
    /// 性别 (<see cref="AccountSex"/>)
    /// </summary>
    [Comment("性别")]
    public byte Sex { get; set; }

    /// <summary>
    /// 登录IP
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("登录IP")]
    public string LoginIP { get; set; } = string.Empty;

    /// <summary>
    /// 注册IP
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("注册IP")]
    public string RegestorIP { get; set; } = string.Empty;

    /// <summary>
    /// 登录次数
    /// </summary>
    [Comment("登录次数")]
    public int LoginTimes { get; set; }

    /// <summary>
    /// 登录时间
    /// </summary>
    [Comment("登录时间")]
    public DateTime LastLoginTime { get; set; } = DateTime.Now;

    /// <summary>
    /// 账户类型
    /// </summary>
    [Comment("账户类型")]
    public byte AccountType { get; set; }

    /// <summary>
    /// 会员状态
    /// </summary>
    [Comment("会员状态")]
    public byte Status { get; set; }

    /// <summary>
    /// 推荐人ID
    /// </summary>
    [StringLength(36)]
    [Comment("推荐人ID")]
    public string? Refer { get; set; }
}

/// <summary>
/// 角色基类
/// </summary>
[Comment("角色")]
public abstract class RoleBase : Base
{
    /// <summary>
    /// 角色名称
    /// </summary>
    [Required]
    [StringLength(24)]
    [Comment("角色名称")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 详细介绍
    /// </summary>
    [Required]
    [StringLength(1024)]
    [Comment("详细介绍")]
    public string Display { get; set; } = string.Empty;

    /// <summary>
    /// 角色权限(越大权利越大)
    /// </summary>
    [Comment("角色权限(越大权利越大)")]
    public int Power { get; set; }

    /// <summary>
    /// 启用状态
    /// </summary>
    [Comment("启用状态")]
    public bool Enabel { get; set; } = true;
}

/// <summary>
/// 钱包基类
/// </summary>
[Comment("用户钱包")]
public abstract class WalletBase<A> : Base where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    [Required]
    public virtual A Account { get; set; } = default!;

    /// <summary>
    /// 名称
    /// </summary>
    [Required]
    [StringLength(20)]
    [Comment("名称")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 钱包类型
    /// </summary>
    [Comment("钱包类型")]
    public byte Type { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    [Comment("状态")]
    public byte Status { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    [Precision(18, 5)]
    [Comment("金额")]
    public decimal Money { get; set; }
}

/// <summary>
/// 账户角色映射基类
/// </summary>
[Comment("用户角色映射")]
public abstract class AccountRolePairBase<A, R> : Base where A : class where R : class
{
    /// <summary>
    /// 账户
    /// </summary>
    public virtual A? Account { get; set; }

    /// <summary>
    /// 角色
    /// </summary>
    public virtual R? Role { get; set; }
}

/// <summary>
/// 账户属性基类
/// </summary>
[Comment("账户属性")]
public abstract class AccountPropertyBase<A> : Base where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    public virtual A? Account { get; set; }

    /// <summary>
    /// 类型
    /// </summary>
    [Comment("类型")]
    public BelterelDataType Type { get; set; }

    /// <summary>
    /// 分组设置
    /// </summary>
    [StringLength(32)]
    [Comment("分组设置")]
    public string? Group { get; set; }

    /// <summary>
    /// 属性键
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("属性键")]
    public string Key { get; set; } = string.Empty;

    /// <summary>
    /// 属性值
    /// </summary>
    [Required]
    [StringLength(1024)]
    [Comment("属性值")]
    public string Value { get; set; } = string.Empty;

    /// <summary>
    /// 描述
    /// </summary>
    [Required]
    [StringLength(64)]
    [Comment("描述")]
    public string Display { get; set; } = string.Empty;
}

/// <summary>
/// 账户日志基类
/// </summary>
[Comment("用户日志")]
public abstract class AccountLogBase<A> : LogBase where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    public virtual A? Account { get; set; }
}

/// <summary>
/// 账户消息基类
/// </summary>
[Comment("用户消息")]
public abstract class AccountMessageBase<A> : Base where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    public virtual A? Account { get; set; }

    /// <summary>
    /// 标题
    /// </summary>
    [Required]
    [StringLength(50)]
    [Comment("标题")]
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// 内容
    /// </summary>
    [Required]
    [StringLength(2048)]
    [Comment("内容2048")]
    public string Content { get; set; } = string.Empty;

    /// <summary>
    /// 作者
    /// </summary>
    [Required]
    [StringLength(36)]
    [Comment("作者(36)")]
    public string Author { get; set; } = string.Empty;

    /// <summary>
    /// 是否阅读
    /// </summary>
    [Comment("是否阅读(false)")]
    public bool IsRead { get; set; }
}

/// <summary>
/// 三方应用授权基类
/// </summary>
[Comment("三方应用授权")]
public abstract class AccountAuthorizenBase<A> : Base where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    public virtual A? Account { get; set; }

    /// <summary>
    /// 授权的应用
    /// </summary>
    [Required]
    [StringLength(16)]
    [Comment("授权的应用(16)")]
    public string App { get; set; } = string.Empty;

    /// <summary>
    /// 授权编号
    /// </summary>
    [Required]
    [StringLength(128)]
    [Comment("授权编号(128)")]
    public string Unique { get; set; } = string.Empty;

    /// <summary>
    /// 授权url
    /// </summary>
    [Required]
    [StringLength(1024)]
    [Comment("授权url(1024)")]
    public string Url { get; set; } = string.Empty;

    /// <summary>
    /// 其他信息
    /// </summary>
    [Required]
    [StringLength(1024)]
    [Comment("其他信息(1024)")]
    public string Other { get; set; } = string.Empty;

    /// <summary>
    /// 授权状态
    /// </summary>
    [Comment("授权状态")]
    public byte Status { get; set; }
}

/// <summary>
/// 银行账户基类
/// </summary>
[Comment("用户银行账户绑定")]
public abstract class AccountBankStorageBase<A> : Base where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    public virtual A? Account { get; set; }

    /// <summary>
    /// 帐户名
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("帐户名")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 账户号
    /// </summary>
    [Required]
    [StringLength(64)]
    [Comment("账户号")]
    public string Number { get; set; } = string.Empty;

    /// <summary>
    /// 手机号码
    /// </summary>
    [Required]
    [StringLength(24)]
    [Comment("手机号码")]
    public string Phone { get; set; } = string.Empty;

    /// <summary>
    /// 机构名称
    /// </summary>
    [Required]
    [StringLength(64)]
    [Comment("机构名称")]
    public string IssuerName { get; set; } = string.Empty;

    /// <summary>
    /// 机构代码
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("机构代码")]
    public string IssuerNumber { get; set; } = string.Empty;

    /// <summary>
    /// 分支机构名称
    /// </summary>
    [Required]
    [StringLength(64)]
    [Comment("分支机构名称")]
    public string IssuerBranchName { get; set; } = string.Empty;

    /// <summary>
    /// 分支机构代码
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("分支机构代码")]
    public string IssuerBranchNumber { get; set; } = string.Empty;

    /// <summary>
    /// 机构地址
    /// </summary>
    [Required]
    [StringLength(126)]
    [Comment("机构地址")]
    public string IssuerAddress { get; set; } = string.Empty;

    /// <summary>
    /// 机构电话
    /// </summary>
    [Required]
    [StringLength(24)]
    [Comment("机构电话")]
    public string IssuerTell { get; set; } = string.Empty;

    /// <summary>
    /// 状态
    /// </summary>
    [Comment("状态")]
    public byte Status { get; set; }
}

/// <summary>
/// 订单基类
/// </summary>
[Comment("订单记录")]
[Index(nameof(No))]
public abstract class OrderBase<A> : Base where A : class
{
    /// <summary>
    /// 所属账户
    /// </summary>
    [Required]
    public virtual A Account { get; set; } = default!;

    /// <summary>
    /// 交易单号
    /// </summary>
    [Required]
    [StringLength(128)]
    [Comment("交易单号")]
    public string No { get; set; } = string.Empty;

    /// <summary>
    /// 交易名称
    /// </summary>
    [Required]
    [StringLength(128)]
    [Comment("交易名称")]
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// 交易数量
    /// </summary>
    [Comment("交易数量")]
    public int Numbers { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    [Precision(18, 5)]
    [Comment("金额")]
    public decimal Money { get; set; }

    /// <summary>
    /// 订单状态
    /// </summary>
    [Comment("订单状态")]
    public byte Status { get; set; }

    /// <summary>
    /// 支付方式
    /// </summary>
    [Comment("支付方式")]
    public byte PayMethod { get; set; }

    /// <summary>
    /// 支付状态
    /// </summary>
    [Comment("支付状态")]
    public byte PayStatus { get; set; }

    /// <summary>
    /// 支付时间
    /// </summary>
    [Comment("支付时间")]
    public DateTime? PayTime { get; set; }
}

/// <summary>
/// 账户交易基类 (本库不映射)
/// </summary>
public abstract class TransactionBase<A> : Base where A : class { }

/// <summary>
/// 系统设置
/// </summary>
[Comment("系统设置")]
[Index(nameof(Key))]
public class SystemSetting : Base
{
    /// <summary>
    /// 标识
    /// </summary>
    [Required]
    [StringLength(64)]
    [Comment("标识")]
    public string Key { get; set; } = string.Empty;

    /// <summary>
    /// 值
    /// </summary>
    [Required]
    [StringLength(4000)]
    [Comment("值")]
    public string Value { get; set; } = string.Empty;

    /// <summary>
    /// 名称
    /// </summary>
    [Required]
    [StringLength(32)]
    [Comment("名称")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 说明
    /// </summary>
    [Required]
    [StringLength(128)]
    [Comment("说明")]
    public string Display { get; set; } = string.Empty;

    /// <summary>
    /// 类型
    /// </summary>
    [Comment("类型")]
    public BelterelDataType Type { get; set; }

    /// <summary>
    /// 分组设置
    /// </summary>
    [StringLength(32)]
    [Comment("分组设置")]
    public string? Group { get; set; }

    /// <summary>
    /// 是否保护
    /// </summary>
    [Comment("是否保护")]
    public bool IsProtection { get; set; }
}

/// <summary>
/// 用户层级关系
/// </summary>
[Comment("用户层级关系")]
[Index(nameof(AccountNo), IsUnique = true)]
[Index(nameof(Index), nameof(AccountNo), nameof(ParentNo))]
public class AccountLayer
{
    /// <summary>
    /// 主键
    /// </summary>
    [Key]
    public long ID { get; set; }

    /// <summary>
    /// 当前用户编号
    /// </summary>
    [Comment("当前用户编号")]
    public long AccountNo { get; set; }

    /// <summary>
    /// 父级用户编号
    /// </summary>
    [Comment("父级用户编号")]
    public long ParentNo { get; set; }

    /// <summary>
    /// 当前层数
    /// </summary>
    [Comment("当前层数")]
    public long Index { get; set; }

    /// <summary>
    /// 创建时间戳
    /// </summary>
    [Comment("创建时间戳")]
    public long Timestamp { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
}

/// <summary>
/// 实体的业务属性 (表单项)
/// </summary>
public class EntityProperty
{
    /// <summary>属性名</summary>
    public string? Name { get; set; }

    /// <summary>注释</summary>
    public string? Comment { get; set; }

    /// <summary>显示名</summary>
    public string? Display { get; set; }

    /// <summary>说明</summary>
    public string? Discription { get; set; }

    /// <summary>是否必填</summary>
    public bool Required { get; set; }

    /// <summary>最大长度</summary>
    public int? Length { get; set; }

    /// <summary>数据类型</summary>
    public BelterelDataType Type { get; set; }

    /// <summary>值</summary>
    public object? Value { get; set; }

    /// <summary>选项 (显示名 → 值)</summary>
    public IDictionary<string, string>? Parameters { get; set; }
}
