/*
 * Turns an Account into a flat list of EntityProperty descriptors. Each descriptor carries a
 * member name, a label used as both comment and display text, a BelterelDataType telling how the
 * value is to be treated (string, password, switch, select, IP address, date and so on), the
 * current value and, for text fields, a length. Callers can drop entries by name. Sex is the only
 * entry that also carries a Parameters dictionary of its options, built from the account's current
 * Sex value.
 */
using Belterel.Database.Abstractions;
using Belterel.Extensions.EnumExtensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Belterel.Finance.Entitys
{
    /// <summary>
    /// Holds extension methods on Account. The list in ToPropertys is written by hand rather than
    /// read from attributes, so a new Account member appears only if an entry is added here.
    /// </summary>
    public static class AccountExtensions
    {
        /// <summary>
        /// 转换为业务属性集合
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<EntityProperty> ToPropertys(this Account entity , params string[] ignoredNames)
        {
            // Every entry, including the Sex options, is built as soon as the method is called.
            // The Where filter is deferred, though, so ignoredNames is checked only when the
            // result is enumerated, and changing that array before then changes the output.
            // Matching uses the default string comparison and is exact. For example,
            // ToPropertys(account, "LoginPassword", "SafePassword") drops just the two password
            // entries. Passing no names returns all 25 entries. The first four carry the raw
            // Wallets, RolePairs, Properties and Merchants values with no label or length. Sex
            // options come from ToDisplayDictionary, with each value turned into a string.
            return new List<EntityProperty>()
            {
                new EntityProperty(){ Name = nameof(entity.Wallets)  , Type = Database.Abstractions.Enums.BelterelDataType.String , Value = entity.Wallets  },
                new EntityProperty(){ Name = nameof(entity.RolePairs)  , Type = Database.Abstractions.Enums.BelterelDataType.String , Value = entity.RolePairs  },
                new EntityProperty(){ Name = nameof(entity.Properties)  , Type = Database.Abstractions.Enums.BelterelDataType.String , Value = entity.Properties  },
                new EntityProperty(){ Name = nameof(entity.Merchants)  , Type = Database.Abstractions.Enums.BelterelDataType.String , Value = entity.Merchants  },
                new EntityProperty(){
                    Name = nameof(entity.No) ,
                    Comment = "会员编号" ,
                    Display = "会员编号",
                    Type = Database.Abstractions.Enums.BelterelDataType.String ,
                    Value = entity.No
                },
                new EntityProperty(){
                    Name = nameof(entity.LoginUserName) ,
                    Comment = "登录账号" ,
                    Display = "登录账号",
                    Type = Database.Abstractions.Enums.BelterelDataType.String ,
                    Value = entity.LoginUserName,
                    Length = 126,
                },
                new EntityProperty(){
                    Name = nameof(entity.LoginPassword) ,
                    Comment = "登录密码" ,
                    Display = "登录密码",
                    Type = Database.Abstractions.Enums.BelterelDataType.Password ,
                    Value = entity.LoginPassword,
                    Length = 126,
                },
                new EntityProperty(){
                    Name = nameof(entity.SafePassword) ,
                    Comment = "安全密码" ,
                    Display = "安全密码",
                    Type = Database.Abstractions.Enums.BelterelDataType.Password ,
                    Value = entity.SafePassword,
                    Length = 126,
                },
                new EntityProperty(){
                    Name = nameof(entity.SingleLoginEnabled) ,
                    Comment = "单线登录" ,
                    Display = "单线登录",
                    Type = Database.Abstractions.Enums.BelterelDataType.Switch ,
                    Value = entity.SingleLoginEnabled
                },
                new EntityProperty(){
                    Name = nameof(entity.Phone) ,
                    Comment = "手机号码" ,
                    Display = "手机号码",
                    Type = Database.Abstractions.Enums.BelterelDataType.Cellphone ,
                    Value = entity.Phone,
                    Length = 16,
                },
                new EntityProperty(){
                    Name = nameof(entity.Email) ,
                    Comment = "电子邮箱" ,
                    Display = "电子邮箱",
                    Type = Database.Abstractions.Enums.BelterelDataType.Email ,
                    Value = entity.Email,
                    Length = 126,
                },
                new EntityProperty(){
                    Name = nameof(entity.EmailConfirmed) ,
                    Comment = "邮箱验证" ,
                    Display = "邮箱验证",
                    Type = Database.Abstractions.Enums.BelterelDataType.Switch ,
                    Value = entity.EmailConfirmed
                },
                new EntityProperty(){
                    Name = nameof(entity.PhoneConfirmed) ,
                    Comment = "手机验证" ,
                    Display = "手机验证",
                    Type = Database.Abstractions.Enums.BelterelDataType.Switch ,
                    Value = entity.PhoneConfirmed
                },
                new EntityProperty(){
                    Name = nameof(entity.Image) ,
                    Comment = "头像128" ,
                    Display = "头像128",
                    Type = Database.Abstractions.Enums.BelterelDataType.SingleImage ,
                    Value = entity.Image,
                    Length = 128,
                },
                new EntityProperty(){
                    Name = nameof(entity.NickName) ,
                    Comment = "用户昵称" ,
                    Display = "用户昵称",
                    Type = Database.Abstractions.Enums.BelterelDataType.String ,
                    Value = entity.NickName,
                    Length = 20,
                },
                new EntityProperty(){
                    Name = nameof(entity.RealName) ,
                    Comment = "真实名称" ,
                    Display = "真实名称",
                    Type = Database.Abstractions.Enums.BelterelDataType.String ,
                    Value = entity.RealName,
                    Length = 50,
                },
                new EntityProperty(){
                    Name = nameof(entity.Sex) ,
                    Comment = "性别" ,
                    Display = "性别",
                    Type = Database.Abstractions.Enums.BelterelDataType.Select ,
                    Value = entity.Sex,
                    Parameters = Belterel.Database.Abstractions.Enums.AccountSexExtensions.ToDisplayDictionary( entity.Sex.ToEnum<Belterel.Database.Abstractions.Enums.AccountSex>() ).ToDictionary( t => t.Key , t => t.Value.ToString())
                },
                new EntityProperty(){
                    Name = nameof(entity.LoginIP) ,
                    Comment = "登录IP" ,
                    Display = "登录IP",
                    Type = Database.Abstractions.Enums.BelterelDataType.IPAddress ,
                    Value = entity.LoginIP,
                    Length = 32,
                },
                new EntityProperty(){
                    Name = nameof(entity.RegestorIP) ,
                    Comment = "注册IP" ,
                    Display = "注册IP",
                    Type = Database.Abstractions.Enums.BelterelDataType.IPAddress ,
                    Value = entity.RegestorIP,
                    Length = 32,
                },
                new EntityProperty(){
                    Name = nameof(entity.LoginTimes) ,
                    Comment = "登录次数" ,
                    Display = "登录次数",
                    Type = Database.Abstractions.Enums.BelterelDataType.Number ,
                    Value = entity.LoginTimes
                },
                new EntityProperty(){
                    Name = nameof(entity.LastLoginTime) ,
                    Comment = "登录时间" ,
                    Display = "登录时间",
                    Type = Database.Abstractions.Enums.BelterelDataType.DateTime ,
                    Value = entity.LastLoginTime
                },
                new EntityProperty(){
                    Name = nameof(entity.AccountType) ,
                    Comment = "账户类型" ,
                    Display = "账户类型",
                    Type = Database.Abstractions.Enums.BelterelDataType.Select ,
                    Value = entity.AccountType
                },
                new EntityProperty(){
                    Name = nameof(entity.Status) ,
                    Comment = "会员状态" ,
                    Display = "会员状态",
                    Type = Database.Abstractions.Enums.BelterelDataType.Select ,
                    Value = entity.Status
                },new EntityProperty(){
                    Name = nameof(entity.Refer) ,
                    Comment = "推荐人ID" ,
                    Display = "推荐人ID",
                    Type = Database.Abstractions.Enums.BelterelDataType.String ,
                    Value = entity.Refer,
                    Length = 36,
                }
            }.Where(t => t.Name is not null && !ignoredNames.Contains(t.Name));
        }
    }
}
