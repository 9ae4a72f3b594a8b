/*
 * Puts a space before every capital A to Z and trims the result: "PlayerName" becomes "Player
 * Name" and "PLAT" becomes "P L A T".
 */
using System.Text.RegularExpressions;

namespace Dortanix.Shared.Extensions
{
    public static class XString
    {
        public static string SplitCamelCase(this string input)
        {
            return Regex
                .Replace(input, "([A-Z])", " $1", RegexOptions.CultureInvariant)
                .Trim();
        }
    }
}
