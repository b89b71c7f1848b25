/*
 * Reads SystemSetting rows by key without change tracking, optionally within a group, and converts
 * the stored strings to typed values through TypeDescriptor converters.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using System.ComponentModel;
using System.Text.Json;

namespace Belterel.Finance.Entitys.Extensions;

public static class SystemSettingExtensions
{
    public static string? Get(this DbSet<SystemSetting> args, string key, string? group = null)
    {
        var query = args.AsNoTracking().Where(t => t.Key == key);
        // A null group adds no group filter, so a row from any group can match.
        if (group != null)
        {
            query = query.Where(t => t.Group == group);
        }
        return query.FirstOrDefault()?.Value;
    }

    public static IEnumerable<string> GetMultiple(this DbSet<SystemSetting> args, string key, string? group = null)
    {
        var query = args.AsNoTracking().Where(t => t.Key == key);
        if (group != null)
        {
            query = query.Where(t => t.Group == group);
        }
        return query.Select(t => t.Value);
    }

    public static T? Get<T>(this DbSet<SystemSetting> args, string key, string? group = null)
    {
        var value = args.Get(key, group);
        if (value is null)
        {
            // For value types a missing key gives default, for example 0 for int, which looks the
            // same as a stored "0".
            return default(T);
        }

        var result = TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(value);
        if (result is null)
        {
            return default(T);
        }

        return (T)result;
    }

    public static IEnumerable<T?> GetMultiple<T>(this DbSet<SystemSetting> args, string key, string? group = null)
    {
        var value = args.GetMultiple(key, group);
        if (value is null)
        {
            return [];
        }

        // Conversion runs lazily on each element after the query runs, so a malformed string
        // throws during enumeration.
        return value.Select(t => TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(t) is { } result ? (T)result : default);
    }
}
