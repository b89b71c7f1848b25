/*
 * Defines the enabled/disabled state of a channel as a byte, plus extension methods that return
 * freshly built lookup tables by name, by value and by label. Disabled is 0, so it is the default
 * value. Display is the only method that depends on the value it is called on.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 通道状态
/// </summary>
public enum ChannelStatus : byte
{
    /// <summary>
    /// 禁用
    /// </summary>
    [Display(Name = "禁用")]
    Disabled = 0,

    /// <summary>
    /// 启用
    /// </summary>
    [Display(Name = "启用")]
    Enable = 1
}

/// <summary>
/// 通道状态
/// </summary>
public static class ChannelStatusExtensions
{
    /// <summary>
    /// Each name maps to its byte value as text, so "Enable" maps to "1".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this ChannelStatus @enum) => new Dictionary<string, string>
    {
        {nameof(ChannelStatus.Disabled),((byte)ChannelStatus.Disabled).ToString()},
        {nameof(ChannelStatus.Enable),((byte)ChannelStatus.Enable).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this ChannelStatus @enum) => new Dictionary<string, int>
    {
        {nameof(ChannelStatus.Disabled),(int)ChannelStatus.Disabled},
        {nameof(ChannelStatus.Enable),(int)ChannelStatus.Enable},
    };


    public static IReadOnlyDictionary<string, byte> ToBytes(this ChannelStatus @enum) => new Dictionary<string, byte>
    {
        {nameof(ChannelStatus.Disabled),(byte)ChannelStatus.Disabled},
        {nameof(ChannelStatus.Enable),(byte)ChannelStatus.Enable},
    };

    public static IReadOnlyDictionary<ChannelStatus, string> ToDisplays(this ChannelStatus @enum) => new Dictionary<ChannelStatus, string>
    {
        {ChannelStatus.Disabled,"禁用"},
        {ChannelStatus.Enable,"启用"},
    };

    /// <summary>
    /// Unknown values such as (ChannelStatus)5 fall back to ToString and give "5".
    /// </summary>
    public static string Display(this ChannelStatus @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Label-to-int inverse of ToDisplays, so "启用" gives 1.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this ChannelStatus @enum) => new Dictionary<string, int>
    {
        {"禁用",(int)ChannelStatus.Disabled},
        {"启用",(int)ChannelStatus.Enable},
    };

}
