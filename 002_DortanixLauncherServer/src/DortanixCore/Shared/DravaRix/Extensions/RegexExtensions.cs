/*
 * Replaces regex matches inside a string by splicing replacement text around each match's Index.
 * The collection overload tracks how earlier splices move the positions of later matches.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dortanix.Shared.DravaRix.Extensions
{
    public static class RegexExtensions
    {
        public static string Replace(this MatchCollection matches, string source, string replacement)
        {
            int lengthShift = 0;
            foreach (Match match in matches.Cast<Match>())
            {
                source = match.Replace(source, replacement, lengthShift);
                // Each splice changes the length by the replacement length minus the match length.
                // For example, replacing a 3-char match with 5 chars shifts every later index by
                // +2. A null replacement counts as zero characters.
                lengthShift += (replacement?.Length ?? 0) - match.Length;
            }

            return source;
        }

        public static string Replace(this Match match, string source, string replacement, int lengthShift = 0)
        {
            return source.Substring(0, match.Index + lengthShift) + replacement + source.Substring(match.Index + match.Length + lengthShift);
        }
    }
}
