/*
 * Defines HTTP-style request methods as int-backed values 0 to 3, whose labels equal their member
 * names. Extension methods return freshly built lookup tables by name, by value and by label.
 * Unlike the byte-backed enums beside it, it has no table of byte values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 请求方式
/// </summary>
public enum RequestMethod
{
    /// <summary>
    /// Post
    /// </summary>
    [Display(Name = "Post")]
    Post =0,

    /// <summary>
    /// Get
    /// </summary>
    [Display(Name = "Get")]
    Get =1,

    /// <summary>
    /// Put
    /// </summary>
    [Display(Name = "Put")]
    Put =2,

    /// <summary>
    /// Delete
    /// </summary>
    [Display(Name = "Delete")]
    Delete =3
}

/// <summary>
/// 请求方式
/// </summary>
public static class RequestMethodExtensions
{
    /// <summary>
    /// Each value is cast to byte before being turned into text. Values 0 to 3 all fit, so "Delete"
    /// maps to "3", just as in ToIntegers.
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this RequestMethod @enum) => new Dictionary<string, string>
    {
        {nameof(RequestMethod.Post),((byte)RequestMethod.Post).ToString()},
        {nameof(RequestMethod.Get),((byte)RequestMethod.Get).ToString()},
        {nameof(RequestMethod.Put),((byte)RequestMethod.Put).ToString()},
        {nameof(RequestMethod.Delete),((byte)RequestMethod.Delete).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this RequestMethod @enum) => new Dictionary<string, int>
    {
        {nameof(RequestMethod.Post),(int)RequestMethod.Post},
        {nameof(RequestMethod.Get),(int)RequestMethod.Get},
        {nameof(RequestMethod.Put),(int)RequestMethod.Put},
        {nameof(RequestMethod.Delete),(int)RequestMethod.Delete},
    };


    public static IReadOnlyDictionary<RequestMethod, string> ToDisplays(this RequestMethod @enum) => new Dictionary<RequestMethod, string>
    {
        {RequestMethod.Post,"Post"},
        {RequestMethod.Get,"Get"},
        {RequestMethod.Put,"Put"},
        {RequestMethod.Delete,"Delete"},
    };

    /// <summary>
    /// Because labels equal member names, defined values give the same text as ToString, e.g. Put
    /// gives "Put". Undefined values such as (RequestMethod)9 give "9".
    /// </summary>
    public static string Display(this RequestMethod @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Label-to-int table, so "Get" gives 1.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this RequestMethod @enum) => new Dictionary<string, int>
    {
        {"Post",(int)RequestMethod.Post},
        {"Get",(int)RequestMethod.Get},
        {"Put",(int)RequestMethod.Put},
        {"Delete",(int)RequestMethod.Delete},
    };

}
