/*
 * Defines the byte-backed states of a callback record with display labels, plus extension methods
 * that expose those states as lookup tables keyed by member name, by value or by label. Every
 * table is a new dictionary built on each call, and it ignores the value the method is invoked on.
 * Only Display uses that value, looking it up in the label table.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Belterel.Finance.Entitys.Enums;

/// <summary>
/// 回调状态
/// </summary>
public enum CallbackRecordStatus : byte
{
    /// <summary>
    /// 未回调
    /// </summary>
    [Display(Name = "未回调")]
    NotCalled = 0,

    /// <summary>
    /// 进行中
    /// </summary>
    [Display(Name = "进行中")]
    Calling = 1,
    /// <summary>
    /// 回调成功
    /// </summary>
    [Display(Name = "回调成功")]
    Success = 2,
    /// <summary>
    /// 回调失败
    /// </summary>
    [Display(Name = "回调失败")]
    Failed = 3
}

/// <summary>
/// 回调状态
/// </summary>
public static class CallbackRecordStatusExtensions
{
    /// <summary>
    /// Maps each member name to its numeric value as text, e.g. "Success" to "2".
    /// </summary>
    public static IReadOnlyDictionary<string, string> ToDictionary(this CallbackRecordStatus @enum) => new Dictionary<string, string>
    {
        {nameof(CallbackRecordStatus.NotCalled),((byte)CallbackRecordStatus.NotCalled).ToString()},
        {nameof(CallbackRecordStatus.Calling),((byte)CallbackRecordStatus.Calling).ToString()},
        {nameof(CallbackRecordStatus.Success),((byte)CallbackRecordStatus.Success).ToString()},
        {nameof(CallbackRecordStatus.Failed),((byte)CallbackRecordStatus.Failed).ToString()},
    };

    public static IReadOnlyDictionary<string, int> ToIntegers(this CallbackRecordStatus @enum) => new Dictionary<string, int>
    {
        {nameof(CallbackRecordStatus.NotCalled),(int)CallbackRecordStatus.NotCalled},
        {nameof(CallbackRecordStatus.Calling),(int)CallbackRecordStatus.Calling},
        {nameof(CallbackRecordStatus.Success),(int)CallbackRecordStatus.Success},
        {nameof(CallbackRecordStatus.Failed),(int)CallbackRecordStatus.Failed},
    };


    public static IReadOnlyDictionary<string, byte> ToBytes(this CallbackRecordStatus @enum) => new Dictionary<string, byte>
    {
        {nameof(CallbackRecordStatus.NotCalled),(byte)CallbackRecordStatus.NotCalled},
        {nameof(CallbackRecordStatus.Calling),(byte)CallbackRecordStatus.Calling},
        {nameof(CallbackRecordStatus.Success),(byte)CallbackRecordStatus.Success},
        {nameof(CallbackRecordStatus.Failed),(byte)CallbackRecordStatus.Failed},
    };

    /// <summary>
    /// This is the label table that Display reads. Its labels repeat the Display attributes by
    /// hand, so an added or renamed member has to be updated here as well.
    /// </summary>
    public static IReadOnlyDictionary<CallbackRecordStatus, string> ToDisplays(this CallbackRecordStatus @enum) => new Dictionary<CallbackRecordStatus, string>
    {
        {CallbackRecordStatus.NotCalled,"未回调"},
        {CallbackRecordStatus.Calling,"进行中"},
        {CallbackRecordStatus.Success,"回调成功"},
        {CallbackRecordStatus.Failed,"回调失败"},
    };

    /// <summary>
    /// Returns the label for a defined state and falls back to Enum.ToString for anything else, so
    /// (CallbackRecordStatus)7 gives "7".
    /// </summary>
    public static string Display(this CallbackRecordStatus @enum)
        => ToDisplays(@enum).TryGetValue(@enum, out var def)
            ? def
            : @enum.ToString();
    /// <summary>
    /// Reverse of ToDisplays, mapping each label to its int value. The labels must stay distinct,
    /// because the collection initializer throws ArgumentException on a repeated key at call time.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this CallbackRecordStatus @enum) => new Dictionary<string, int>
    {
        {"未回调",(int)CallbackRecordStatus.NotCalled},
        {"进行中",(int)CallbackRecordStatus.Calling},
        {"回调成功",(int)CallbackRecordStatus.Success},
        {"回调失败",(int)CallbackRecordStatus.Failed},
    };

}
