/*
 * Maps a simple per-user message onto the account_message table and converts a message into field
 * descriptors. A message holds the owning account, a title of up to 50 characters, content of up
 * to 2048, an author of up to 36 and a nullable read flag. Because the read flag is a bool?, a
 * stored message can be read, unread, or null when the column was never set. The descriptor passes
 * that null on unchanged.
 */
using Belterel.Database.Abstractions;
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;
using Belterel.Database.SqlServerDbContextAbstractions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belterel.Finance.Entitys
{
	/// <summary>
	/// 用户消息（先简单实现）
	/// </summary>
	[Table("account_message")]
    public partial class AccountMessage : DbEntity
	{
		/// <summary>
		/// 所属用户
		/// </summary>
		[Description("所属用户", "所属用户")]
		[StringLength(36)]
		[Column("account")]
		public string? Account { get; set; }
		/// <summary>
		/// 标题
		/// </summary>
		[Description("标题", "标题")]
		[StringLength(50)]
		[Column("title")]
		public string? Title { get; set; }
		/// <summary>
		/// 内容2048
		/// </summary>
		[Description("内容", "内容2048")]
		[StringLength(2048)]
		[Column("content")]
		public string? Content { get; set; }
		/// <summary>
		/// 作者(36)
		/// </summary>
		[Description("作者", "作者(36)")]
		[StringLength(36)]
		[Column("author")]
		public string? Author { get; set; }
		/// <summary>
		/// 是否阅读(false)
		/// </summary>
		[Description("是否阅读", "是否阅读(false)")]
		[Column("is_read")]
		public bool? IsRead { get; set; }
	}

	public static partial class AccountMessageExtensions
	{
        /// <summary>
        /// Produces five descriptors, Account, Title, Content, Author and IsRead, in that order;
        /// Content is typed MemaryText and IsRead is typed Bool. Every property is read when the
        /// method runs, so the result is a snapshot of the message at that moment. The ignoredNames
        /// filter is deferred and uses case-sensitive equality; for example, passing "Content"
        /// leaves four entries.
        /// </summary>
        public static IEnumerable<EntityProperty> ToPropertys(this AccountMessage entity, params string[] ignoredNames) => new List<EntityProperty>()
		{
			{ new EntityProperty() { Name = "Account", Comment = "所属用户", Display = "所属用户", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Text, Value = entity.Account } },
			{ new EntityProperty() { Name = "Title", Comment = "标题", Display = "标题", Discription = null,  Required = false, Length = 50, Type = BelterelDataType.Text, Value = entity.Title } },
			{ new EntityProperty() { Name = "Content", Comment = "内容2048", Display = "内容", Discription = null,  Required = false, Length = 2048, Type = BelterelDataType.MemaryText, Value = entity.Content } },
			{ new EntityProperty() { Name = "Author", Comment = "作者(36)", Display = "作者", Discription = null,  Required = false, Length = 36, Type = BelterelDataType.Text, Value = entity.Author } },
			{ new EntityProperty() { Name = "IsRead", Comment = "是否阅读(false)", Display = "是否阅读", Discription = null,  Required = false, Length = null, Type = BelterelDataType.Bool, Value = entity.IsRead } },
		}.Where(t => t.Name != null && !ignoredNames.Contains(t.Name));
	}
}
