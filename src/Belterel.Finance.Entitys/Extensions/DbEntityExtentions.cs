/*
 * Uses reflection to turn an entity's simple properties into name, label, value, required-flag,
 * length and type tuples, and filters an account's or manager's key-value properties by key.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;

namespace Belterel.Finance.Entitys.Extensions;

/// <summary>
/// 数据库实体扩展
/// </summary>
public static class DbEntityExtentions
{
    /// <summary>
    /// 转换为输入项
    /// </summary>
    /// <param name="base">数据库实体</param>
    /// <param name="Ignores">忽略项</param>
    /// <returns></returns>
    public static IEnumerable<(string name, string Display, object value, bool isRequired, int? MaximumLength, string typeName)> ToEntityPropertys(this Base @base, string[]? Ignores = null)
    {
        // GetProperties lists the public properties of the runtime type. Generic types are
        // dropped, which removes collections and also nullable value types such as int?, since
        // Nullable<int> is itself generic.
        var propertyInfos = @base.GetType().GetProperties().Where(p =>
           !p.Name.StartsWith("Current")).Where(p =>
               !p.PropertyType.IsGenericType);

        // These names are skipped on every call; the names in Ignores are added on top of them.
        var exc = new List<string>() { "TimeStamp", "Version", "ID", "Creator", "CreateTime", "TimeStamp" };

        if (Ignores != null && Ignores.Any())
        {
            exc.AddRange(Ignores);
        }

        // The query is deferred. GetValue runs only when the result is enumerated, so it sees the
        // entity's values at that moment.
        return propertyInfos
            .Where(t => !exc.Contains(t.Name))
            .Select(p =>
            {
                var displayAttr = p.GetCustomAttribute<DisplayAttribute>();
                var lengthAttr = p.GetCustomAttribute<StringLengthAttribute>();
                var commentAttr = p.GetCustomAttribute<CommentAttribute>();
                var isRequired = p.GetCustomAttribute<RequiredAttribute>() != null;
                // The label prefers the [Display] Name, then the EF Core [Comment] text, then an
                // empty string. typeName is Type.ToString, for example "System.String".
                return (p.Name, displayAttr?.Name ?? commentAttr?.Comment ?? "", p.GetValue(@base), isRequired, lengthAttr?.MaximumLength, p.PropertyType.ToString());
            });
    }

    /// <summary>
    /// 获取账户扩展属性
    /// </summary>
    /// <param name="account"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static IEnumerable<AccountProperty> Properties(this Account account, string key)
    {
        return account.Properties.Where(t => t.Key == key);
    }

    /// <summary>
    /// 获取账户扩展属性
    /// </summary>
    /// <param name="account"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static IEnumerable<ManagerProperty> Properties(this Manager account, string key)
    {
        return account.Properties.Where(t => t.Key == key);
    }

    /// <summary>
    /// 获取账户扩展属性
    /// </summary>
    /// <param name="account"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static AccountProperty? Property(this Account account, string key)
    {
        // Returns the first property whose key is exactly equal to the given key, or null when
        // there is none.
        return account.Properties.Where(t => t.Key == key).FirstOrDefault();
    }

    /// <summary>
    /// 获取账户扩展属性
    /// </summary>
    /// <param name="account"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static ManagerProperty? Property(this Manager account, string key)
    {
        return account.Properties.Where(t => t.Key == key).FirstOrDefault();
    }

}
