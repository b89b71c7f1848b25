/*
 * Holds a system announcement with a title, category flag, summary, body text, display time and
 * cover images. The images live in the Covers column as JSON array text, and the unmapped Images
 * property reads and writes that same column, so both views always stay in step.
 */
using Microsoft.EntityFrameworkCore;
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Extensions.JsonExtensions;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys;

/// <summary>
/// 系统公告
/// </summary>
[Comment("系统公告")]
public class SystemNotify : Base
{
    /// <summary>
    /// 标题
    /// </summary>
    [StringLength(50)]
    [Comment("标题")]
    [Display(Name = "标题")]
    [BelterelType(BelterelDataType.STR)]
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// 封面 (Json array)
    /// </summary>
    [StringLength(512)]
    [Comment("封面(json array)")]
    [Display(Name = "封面")]
    [BelterelType(BelterelDataType.JSON)]
    public string Covers { get; set; } = string.Empty;

    /// <summary>
    ///flag
    /// </summary>
    [StringLength(50)]
    [Comment("分类")]
    [Display(Name = "分类")]
    [BelterelType(BelterelDataType.STR)]
    public string Flag { get; set; } = string.Empty;

    /// <summary>
    /// 简介
    /// </summary>
    [StringLength(128)]
    [Comment("简介")]
    [Display(Name = "简介")]
    [BelterelType(BelterelDataType.STR)]
    public string Display { get; set; } = string.Empty;

    /// <summary>
    /// 内容
    /// </summary>
    [Comment("内容")]
    [Display(Name = "内容")]
    [BelterelType(BelterelDataType.TEXT)]
    public string Content { get; set; } = string.Empty;

    /// <summary>
    /// 显示时间
    /// </summary>
    [Comment("展示时间")]
    [Display(Name = "展示时间")]
    [BelterelType(BelterelDataType.DATE)]
    public DateTime DisplayTime { get; set; } = DateTime.Now;

    /// <summary>
    /// 封面图片列表
    /// </summary>
    [NotMapped]
    public IEnumerable<string> Images
    {
        // A null or empty Covers is read as "[]", giving an empty sequence instead of a parse
        // error; any other text must be a JSON array, e.g. Covers = ["a.png","b.png"] yields two
        // strings, while a plain string such as "a.png" makes JArray.Parse throw.
        get => JArray.Parse(string.IsNullOrEmpty(Covers) ? "[]" : Covers).ToObject<string[]>();
        // Assigning a list replaces Covers entirely with the ToJson text of the new list, which
        // must fit the 512-character column limit.
        set => this.Covers = value.ToJson();
    }

}
