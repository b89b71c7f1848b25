using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Belterel.Extensions.EnumExtensions;

namespace Belterel.Finance.Entitys.Enums;
/// <summary>
/// 通道状态
/// </summary>
public enum AppChannelStatus : byte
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
    Enable = 1,
}

/// <summary>
/// 通道状态
/// </summary>
public static class AppChannelStatusExtensions
{

    /// <summary>
    /// 枚举字符串信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,string> ToDictionary(this AppChannelStatus @enum)
    {
        // Every helper ignores its receiver and builds a new dictionary per call. Disabled is 0
        // and Enable is 1, so a default-initialized value reads as Disabled.
        return new Dictionary<string,string>
        {
            {nameof(AppChannelStatus.Disabled),((int)AppChannelStatus.Disabled).ToString()},    //禁用
            {nameof(AppChannelStatus.Enable),((int)AppChannelStatus.Enable).ToString()},      //启用
        };
    }

    /// <summary>
    /// 枚举整数信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToIntegers(this AppChannelStatus @enum)
    {
        return new Dictionary<string,int>
        {
            {nameof(AppChannelStatus.Disabled),(int)AppChannelStatus.Disabled},    //禁用
            {nameof(AppChannelStatus.Enable),(int)AppChannelStatus.Enable},      //启用
        };
    }

    /// <summary>
    /// 枚举字节信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,byte> ToBytes(this AppChannelStatus @enum)
    {
        // The values are byte, the enum's underlying type. A new member must stay within 0 to 255.
        return new Dictionary<string,byte>
        {
            {nameof(AppChannelStatus.Disabled),(byte)AppChannelStatus.Disabled},    //禁用
            {nameof(AppChannelStatus.Enable),(byte)AppChannelStatus.Enable},      //启用
        };
    }

    /// <summary>
    /// 枚举服务器显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<AppChannelStatus,string> ToDisplays(this AppChannelStatus @enum)
    {
        // Display reads only this map, not the [Display] attributes, so both must be edited
        // together.
        return new Dictionary<AppChannelStatus,string>
        {
            {AppChannelStatus.Disabled,"禁用"},    //禁用
            {AppChannelStatus.Enable,"启用"},      //启用
        };
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static string Display(this AppChannelStatus @enum)
    {
        // An undefined value, e.g. (AppChannelStatus)2, falls back to Enum.ToString and shows "2".
        return ToDisplays(@enum).TryGetValue(@enum,out var v) ? v : @enum.ToString();
    }

    /// <summary>
    /// 枚举显示服务显示信息
    /// </summary>
    /// <param name="enum">枚举</param>
    public static IReadOnlyDictionary<string,int> ToDisplayDictionary(this AppChannelStatus @enum)
    {
        // The keys are display texts, so they must stay unique or the initializer throws
        // ArgumentException.
        return new Dictionary<string,int>
        {
            {"禁用",(int)AppChannelStatus.Disabled},    //禁用
            {"启用",(int)AppChannelStatus.Enable},      //启用
        };
    }
    
}
