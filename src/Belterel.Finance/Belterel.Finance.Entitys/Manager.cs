/*
 * Maps a user account, which may be a member or an employee, onto the manager table and turns an
 * account into field descriptors. It holds a login name and two passwords, which are marked with
 * Encrypt and the Password data type. It also holds contact details with confirmation flags,
 * profile fields, a role string, login statistics, the account type and status, and a referrer id.
 * Properties is a collection of AccountProperty marked NotMapped, so it has no column, and
 * Newtonsoft.Json writes it under the key _properties. The descriptor method lists the properties
 * itself, so a new property shows up in its output only once an entry is added there.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using Belterel.Extensions.EnumExtensions;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// 用户账户，这个用户可以是会员也可以是员工
    /// </summary>
    [Table("manager")]
    public partial class Manager : DbEntity
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        [Description("会员编号", "会员编号")]
        [StringLength(36)]
        [Column("no")]
        public string? No { get; set; }
        /// <summary>
        /// 登录账号（可以是手机号码，也可以自定义用户名）
        /// </summary>
        [Description("登录账号", "登录账号")]
        [StringLength(126)]
        [Column("login_user_name")]
        public string? LoginUserName { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        [Belterel.Database.Abstractions.Attributes.Encrypt]
        [Description("登录密码", "登录密码")]
        [DataType(DataType.Password)]
        [StringLength(126)]
        [Column("login_password")]
        public string? LoginPassword { get; set; }
        /// <summary>
        /// 安全密码
        /// </summary>
        [Belterel.Database.Abstractions.Attributes.Encrypt]
        [Description("安全密码", "安全密码")]
        [DataType(DataType.Password)]
        [StringLength(126)]
        [Column("safe_password")]
        public string? SafePassword { get; set; }
        /// <summary>
        /// 是否单线登录
        /// </summary>
        [Description("单线登录", "是否限制同一用户只能单线登录")]
        [Column("single_login_enabled")]
        public bool? SingleLoginEnabled { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        [Description("手机号码", "手机号码")]
        [DataType(DataType.PhoneNumber)]
        [StringLength(16)]
        [Column("phone")]
        public string? Phone { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [Description("电子邮箱", "电子邮箱")]
        [DataType(DataType.EmailAddress)]
        [StringLength(126)]
        [Column("email")]
        public string? Email { get; set; }
        /// <summary>
        /// 电子邮箱是否验证
        /// </summary>
        [Description("邮箱验证", "电子邮箱是否验证")]
        [Column("email_confirmed")]
        public bool? EmailConfirmed { get; set; }
        /// <summary>
        /// 手机号码是否已验证
        /// </summary>
        [Description("手机验证", "手机号码是否已验证")]
        [Column("phone_confirmed")]
        public bool? PhoneConfirmed { get; set; }
        /// <summary>
        /// 头像128*128
        /// </summary>
        [Description("头像128", "头像128*128")]
        [DataType(DataType.ImageUrl)]
        [StringLength(128)]
        [Column("image")]
        public string? Image { get; set; }
        /// <summary>
        /// 用户昵称
        /// </summary>
        [Description("用户昵称", "用户昵称")]
        [StringLength(20)]
        [Column("nick_name")]
        public string? NickName { get; set; }
        /// <summary>
        /// 真实名称
        /// </summary>
        [Description("真实名称", "如果实名验证一定要填真实名称")]
        [StringLength(50)]
        [Column("real_name")]
        public string? RealName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [Description("性别", "性别")]
        [Column("sex")]
        public AccountSex? Sex { get; set; }
        /// <summary>
        /// 角色,使用 AccountRole 定义类型。
        /// </summary>
        [Description("角色", "角色")]
        [Column("role")]
        public string? Role { get; set; }
        /// <summary>
        /// 登录IP
        /// </summary>
        [Description("登录IP", "登录IP")]
        [StringLength(32)]
        [DataType(DataType.Text)]
        [Column("login_ip")]
        public string? LoginIP { get; set; }
        /// <summary>
        /// 注册IP
        /// </summary>
        [Description("注册IP", "注册IP")]
        [StringLength(32)]
        [DataType(DataType.Text)]
        [Column("regestor_ip")]
        public string? RegestorIP { get; set; }
        /// <summary>
        /// 登录次数
        /// </summary>
        [Description("登录次数", "登录次数")]
        [Column("login_times")]
        public int? LoginTimes { get; set; }
        /// <summary>
        /// 登录时间
        /// </summary>
        [Description("登录时间", "登录时间")]
        [Column("last_login_time")]
        public DateTime? LastLoginTime { get; set; }
        /// <summary>
        /// 员工类型
        /// </summary>
        [Description("账户类型", "账户类型")]
        [Column("account_type")]
        public AccountType? AccountType { get; set; }
        /// <summary>
        /// 会员状态
        /// </summary>
        [Description("会员状态", "会员状态")]
        [Column("status")]
        public AccountStatus? Status { get; set; }
        /// <summary>
        /// 其他属性,使用 SerializeMode.Object 序列化存入。
        /// </summary>
        [Description(title: "其他属性", description: null)]
        [NotMapped]
        [JsonProperty("_properties")]
        public IEnumerable<AccountProperty>? Properties { get; set; }
        /// <summary>
        /// 推荐人ID
        /// </summary>
        [Description("推荐人ID", "推荐人ID")]
        [Column("refer")]
        public string? Refer { get; set; }
    }

    public static partial class ManagerExtensions
    {
        /// <summary>
        /// Builds twenty-two descriptors: Role and Properties come first with null captions, then
        /// the rest follow in declaration order. LoginTimes is typed Double, while its Value is a
        /// boxed int. Sex is the only entry with Parameters, a dictionary built from the Sex value
        /// through ToEnum and ToDisplayDictionary, with each value turned into a string by
        /// ToString. Every entry, Parameters included, is computed when the method is called,
        /// before the ignoredNames filter. Passing "Sex" therefore drops that descriptor but does
        /// not skip building its dictionary; the filter itself runs only when the result is
        /// enumerated.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this Manager entity, params string[] ignoredNames) => new List<EntityProperty>()
        {
            { new EntityProperty() { Name = "Role", Comment = null, Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Role } },
            { new EntityProperty() { Name = "Properties", Comment = null, Display = null, Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Properties } },
            { new EntityProperty() { Name = "No", Comment = "会员编号", Display = "会员编号", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.No } },
            { new EntityProperty() { Name = "LoginUserName", Comment = "登录账号", Display = "登录账号", Discription = null,  Required = false, Length = 126, Type = BelterelDataType.Text, Value = entity.LoginUserName } },
            { new EntityProperty() { Name = "LoginPassword", Comment = "登录密码", Display = "登录密码", Discription = null,  Required = false, Length = 126, Type = BelterelDataType.Password, Value = entity.LoginPassword } },
            { new EntityProperty() { Name = "SafePassword", Comment = "安全密码", Display = "安全密码", Discription = null,  Required = false, Length = 126, Type = BelterelDataType.Password, Value = entity.SafePassword } },
            { new EntityProperty() { Name = "SingleLoginEnabled", Comment = "单线登录", Display = "单线登录", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Bool, Value = entity.SingleLoginEnabled } },
            { new EntityProperty() { Name = "Phone", Comment = "手机号码", Display = "手机号码", Discription = null,  Required = false, Length = 16, Type = BelterelDataType.PhoneNumber, Value = entity.Phone } },
            { new EntityProperty() { Name = "Email", Comment = "电子邮箱", Display = "电子邮箱", Discription = null,  Required = false, Length = 126, Type = BelterelDataType.Email, Value = entity.Email } },
            { new EntityProperty() { Name = "EmailConfirmed", Comment = "邮箱验证", Display = "邮箱验证", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Bool, Value = entity.EmailConfirmed } },
            { new EntityProperty() { Name = "PhoneConfirmed", Comment = "手机验证", Display = "手机验证", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Bool, Value = entity.PhoneConfirmed } },
            { new EntityProperty() { Name = "Image", Comment = "头像128", Display = "头像128", Discription = null,  Required = false, Length = 128, Type = BelterelDataType.Image, Value = entity.Image } },
            { new EntityProperty() { Name = "NickName", Comment = "用户昵称", Display = "用户昵称", Discription = null,  Required = false, Length = 20, Type = BelterelDataType.Text, Value = entity.NickName } },
            { new EntityProperty() { Name = "RealName", Comment = "真实名称", Display = "真实名称", Discription = null,  Required = false, Length = 50, Type = BelterelDataType.Text, Value = entity.RealName } },
            { new EntityProperty() { Name = "Sex", Comment = "性别", Display = "性别", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Sex, Parameters = entity.Sex.ToEnum<AccountSex>().ToDisplayDictionary().ToDictionary(t => t.Key, t => t.Value.ToString()) } },
            { new EntityProperty() { Name = "LoginIP", Comment = "登录IP", Display = "登录IP", Discription = null,  Required = false, Length = 32, Type = BelterelDataType.IpAddress, Value = entity.LoginIP } },
            { new EntityProperty() { Name = "RegestorIP", Comment = "注册IP", Display = "注册IP", Discription = null,  Required = false, Length = 32, Type = BelterelDataType.IpAddress, Value = entity.RegestorIP } },
            { new EntityProperty() { Name = "LoginTimes", Comment = "登录次数", Display = "登录次数", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Double, Value = entity.LoginTimes } },
            { new EntityProperty() { Name = "LastLoginTime", Comment = "登录时间", Display = "登录时间", Discription = null,  Required = false, Length = null, Type = BelterelDataType.DateTime, Value = entity.LastLoginTime } },
            { new EntityProperty() { Name = "AccountType", Comment = "账户类型", Display = "账户类型", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.AccountType } },
            { new EntityProperty() { Name = "Status", Comment = "会员状态", Display = "会员状态", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Status, Value = entity.Status } },
            { new EntityProperty() { Name = "Refer", Comment = "推荐人ID", Display = "推荐人ID", Discription = null,  Required = false, Length = 36, Type = BelterelDataType.Text, Value = entity.Refer } },
        }.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
    }
}
