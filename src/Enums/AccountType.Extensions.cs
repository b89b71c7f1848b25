/*
 * Gives lookup tables for AccountType's two members, Natural and Robot: name to numeric string,
 * name to int, member to Chinese label, and label to int. Display uses the label table and falls
 * back to the enum name. Each call builds a new dictionary, and the receiver value is ignored.
 */
using Belterel.Database.Entitys;
using Belterel.Extensions.EnumExtensions;

/// <summary>
/// 账号类型
/// </summary>
public static class AccountTypeExtensions
{

    /// <summary>
    /// 账号类型
    /// </summary> 
    public static IReadOnlyDictionary<string, string> ToDictionary(this AccountType @enum)
      => new Dictionary<string, string>()
      {
                {
                             nameof(AccountType.Natural)
                            , ((int)AccountType.Natural).ToString()
                        }
				,{
                             nameof(AccountType.Robot)
                            , ((int)AccountType.Robot).ToString()
                        }
            };

    /// <summary>
    /// 账号类型
    /// </summary> 
    public static IReadOnlyDictionary<string, int> ToIntegers(this AccountType @enum)
      => new Dictionary<string, int>()
      {
                {
                             nameof(AccountType.Natural)
                            , (int)AccountType.Natural
                        }
				,{
                             nameof(AccountType.Robot)
                            , (int)AccountType.Robot
                        }
            };

    /// <summary>
    /// 账号类型
    /// </summary> 
    public static IReadOnlyDictionary<AccountType, string> ToDisplays(this AccountType @enum)
      => new Dictionary<AccountType, string>()
      {
                {
                            AccountType.Natural
                            , "自然人"
                        }
				,{
                            AccountType.Robot
                            , "机器人"
                        }
            };

    /// <summary>
    /// Returns the label from ToDisplays for Natural or Robot. Any other value gets the enum's
    /// ToString, which for an undefined cast value is its number.
    /// </summary>
    public static string Display(this AccountType @enum)
    {
        string display;
        // display is only meaningful when TryGetValue succeeds, and the null-forgiving operator
        // relies on that.
        if (!@enum.ToDisplays().TryGetValue(@enum, out display!))
            return @enum.ToString();
        return display;
    }

    /// <summary>
    /// Reverses the label table to ints, so a label chosen from a list maps to the numeric value
    /// that is stored.
    /// </summary>
    public static IReadOnlyDictionary<string, int> ToDisplayDictionary(this AccountType @enum)
        => new Dictionary<string, int>()
        {
              {"自然人",(int)AccountType.Natural},
              {"机器人",(int)AccountType.Robot}
        };

}
