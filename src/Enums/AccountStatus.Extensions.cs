/*
 * Gives lookup tables for AccountStatus in several forms: member name to number as a string,
 * member name to int, member to Chinese label, and label back to int. The receiver value is never
 * read when a table is built, and each call returns a new dictionary. Display combines the label
 * table with a fallback.
 */
using Belterel.Database.Entitys;
using Belterel.Extensions.EnumExtensions;

/// <summary>
/// 账号状态
/// </summary>
public static class AccountStatusExtensions
{

    /// <summary>
    /// 账号状态
    /// </summary> 
    public static IReadOnlyDictionary<string, string> ToDictionary(this AccountStatus @enum)
      => new Dictionary<string, string>()
      {
                {
                             nameof(AccountStatus.Normal)
                            , ((int)AccountStatus.Normal).ToString()
                        }
				,{
                             nameof(AccountStatus.Frozen)
                            , ((int)AccountStatus.Frozen).ToString()
                        }
				,{
                             nameof(AccountStatus.Exception)
                            , ((int)AccountStatus.Exception).ToString()
                        }
            };

    /// <summary>
    /// 账号状态
    /// </summary> 
    public static IReadOnlyDictionary<string, int> ToIntegers(this AccountStatus @enum)
      => new Dictionary<string, int>()
      {
                {
                             nameof(AccountStatus.Normal)
                            , (int)AccountStatus.Normal
                        }
				,{
                             nameof(AccountStatus.Frozen)
                            , (int)AccountStatus.Frozen
                        }
				,{
                             nameof(AccountStatus.Exception)
                            , (int)AccountStatus.Exception
                        }
            };

    /// <summary>
    /// 账号状态
    /// </summary> 
    public static IReadOnlyDictionary<AccountStatus, string> ToDisplays(this AccountStatus @enum)
      => new Dictionary<AccountStatus, string>()
      {
                {
                            AccountStatus.Normal
                            , "正常"
                        }
				,{
                            AccountStatus.Frozen
                            , "冻结"
                        }
				,{
                            AccountStatus.Exception
                            , "异常"
                        }
            };

    /// <summary>
    /// Finds the member's label in ToDisplays and falls back to the enum's own ToString when no
    /// label exists.
    /// </summary>
    public static string Display(this AccountStatus @enum)
    {
        string display;
        // The null-forgiving out variable is set only when a match is found. A value outside
        // Normal, Frozen and Exception, for example a cast 9, is not a key, so the fallback is
        // used.
        if (!@enum.ToDisplays().TryGetValue(@enum, out display!))
            return @enum.ToString();
        return display;
    }

    /// <summary>
    /// Maps each label back to its int, the reverse of ToDisplays, so a selected label can be
    /// turned back into a stored value.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this AccountStatus @enum)
        => new Dictionary<string, int>()
        {
              {"正常",(int)AccountStatus.Normal},
              {"冻结",(int)AccountStatus.Frozen},
              {"异常",(int)AccountStatus.Exception}
        };

}
