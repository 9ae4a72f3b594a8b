using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
namespace DravaRix {

public static class XString {
    /// <summary>
    /// Whether the string is null or has no characters.
    /// </summary>
    public static bool IsEmpty(this string input) => string.IsNullOrEmpty(input);

    #region Animation
    
    /// <summary>
    /// Set once when the type initialises. Animate measures its elapsed frame time from this
    /// instant.
    /// </summary>
    private static DateTime _start = DateTime.UtcNow;
    #endregion


    #region Importance
    /// <summary>
    /// Gets the importance ordered list of basic characters.
    /// </summary>
    /// <value>The importance characters.</value>
    private const string IMPORTANCE = "#$%&!}{][)( .*+/-_uiaeyohzxqjvswkrdbnmgfcltpUIAEYO9876543210HZXQJVSWKRDBNMGFCLTP";
    #endregion

    #region Common
    /// <summary>
    /// Replaces the specified index.
    /// </summary>
    /// <returns>The replace.</returns>
    /// <param name="input">Input.</param>
    /// <param name="index">Index.</param>
    /// <param name="length">Length.</param>
    /// <param name="replacement">Replacement.</param>
    public static string Replace(this string input, int index, int length, string replacement) {
        var stringBuilder = new StringBuilder();
        // Substring throws when index or index + length lies outside input.
        stringBuilder.Append(input.Substring(0, index));
        stringBuilder.Append(replacement);
        stringBuilder.Append(input.Substring(index + length));
        return stringBuilder.ToString();
    }
    #endregion

    #region Appending
    /// <summary>
    /// Joins the specified strings together
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, string other) {
        // The capacity is twice the combined length. input and other must both be non-null.
        return new StringBuilder(input, (input.Length + other.Length) << 1).Append(other);
    }

    /// <summary>
    /// Appends the specified int.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, int other) {
        return new StringBuilder(input, 20 + (input.Length << 1)).AppendIntFast(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, float other) {
        return new StringBuilder(input, 20 + (input.Length << 1)).Append(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, double other) {
        return new StringBuilder(input, 20 + (input.Length << 1)).Append(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, char other) {
        return new StringBuilder(input, 10 + (input.Length << 1)).Append(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, long other) {
        return new StringBuilder(input, 40 + (input.Length << 1)).AppendLongFast(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, byte other) {
        return new StringBuilder(input, 16 + (input.Length << 1)).Append(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, bool other) {
        return new StringBuilder(input, 16 + (input.Length << 1)).Append(other);
    }

    /// <summary>
    /// Appends the specified other.
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="other">Other.</param>
    public static StringBuilder Append(this string input, object other) {
        // other must be non-null, or ToString throws.
        var strObj = other.ToString();
        return new StringBuilder(input, (input.Length + strObj.Length) << 1).Append(strObj);
    }

    /// <param name="sb">The StringBuilder to cut down on whitespace at the end of.</param>
    public static StringBuilder TrimEnd(this StringBuilder sb) {
        if (sb == null || sb.Length == 0)
            return sb;

        // Scans backward to the last non-whitespace character. An all-whitespace builder ends with
        // i = -1 and is cut to length 0.
        int i = sb.Length - 1;
        for (; i >= 0; i--)
            if (!char.IsWhiteSpace(sb[i]))
                break;

        if (i < sb.Length - 1)
            sb.Length = i + 1;

        return sb;
    }
    #endregion

    #region Articles
    /// <summary>
    /// Gets an indefinite article length word
    /// </summary>
    /// <returns>The indefinite article.</returns>
    /// <param name="input">Input.</param>
    public static string WithIndefiniteArticle(this string input) {
        // Only the first letter is checked, with no rule for pronunciation. An empty string throws
        // on input[0].
        switch (char.ToLowerInvariant(input [0])) {
        case 'a':
        case 'e':
        case 'i':
        case 'o':
        case 'u':
            return "an " + input;
        default:
            return "a " + input;
        }
    }

    /// <summary>
    /// Gets the indefinite article to match this word
    /// </summary>
    /// <returns>The indefinite article.</returns>
    /// <param name="input">Input.</param>
    public static string GetIndefiniteArticle(this string input) {
        switch (char.ToLowerInvariant(input [0])) {
        case 'a':
        case 'e':
        case 'i':
        case 'o':
        case 'u':
            return "an";
        default:
            return "a";
        }
    }
    #endregion

    #region Care/if missing
    /// <summary>
    /// Reduces the length of the string to a set amount, putting dots inbetween both ends where possible
    /// </summary>
    /// <returns>The max length using dots.</returns>
    /// <param name="input">Input.</param>
    /// <param name="maxLength">Max length.</param>
    public static string WithMaxLengthUsingDots(this string input, int maxLength) {
        if (input == null || input.Length <= maxLength)
            return input;
        // Lengths 0 to 5 are too short for the general split, which needs room for three dots plus
        // both ends. A negative maxLength falls through the switch and returns empty.
        switch (maxLength) {
        case 0:
            return string.Empty;
        case 1:
            return input[0].ToString();
        case 2:
            return input[0] + input[input.Length - 1].ToString();
        case 3:
            return input[0] + "." + input[input.Length - 1];
        case 4:
            return input[0] + ".." + input[input.Length - 1];
        case 5:
            return input[0] + "..." + input[input.Length - 1];
        }
        if (maxLength < 0)
            return string.Empty;
        var output = new StringBuilder(maxLength);

        // left = maxLength/2 - 1, and right takes what remains after three dots. For 15 characters
        // and maxLength 10: left 4 + "..." + right 3, e.g. "abcd...mno".
        int left = (maxLength >> 1) - 1, right = maxLength - (left + 3);
        output.Append(input, 0, left).Append('.', 3).Append(input, input.Length - right, right);
        return output.ToString();
    }

    /// <summary>
    /// Reduces the size of the string to a maximum length.
    /// </summary>
    /// <returns>The max length.</returns>
    /// <param name="input">Input.</param>
    /// <param name="maxLength">Max length.</param>
    public static string WithMaxLength(this string input, int maxLength) {
        // A string exactly maxLength long is copied through Substring; a shorter one or null is
        // returned as is.
        return (input != null && input.Length >= maxLength) ? input.Substring(0, maxLength) : input;
    }

    /// <summary>
    /// Defaults to an alternative if this string is null or empty
    /// </summary>
    /// <param name="input">Input.</param>
    /// <param name="fallback">Fallback.</param>
    public static string DefaultTo(this string input, string fallback) {
        return (input != null && input.Length != 0) ? input : fallback;
    }

    /// <summary>
    /// Prepends a prefix if it's missing
    /// </summary>
    /// <returns>The if missing.</returns>
    /// <param name="input">Input.</param>
    /// <param name="prefix">Prefix.</param>
    public static string PrependIfMissing(this string input, string prefix) {
        // The string overloads of StartsWith and EndsWith compare with the current culture, while
        // the char overloads compare the exact character.
        return input.StartsWith(prefix) ? input : prefix + input;
    }

    /// <summary>
    /// Prepends a prefix if it's missing
    /// </summary>
    /// <returns>The if missing.</returns>
    /// <param name="input">Input.</param>
    /// <param name="prefix">Prefix.</param>
    public static string PrependIfMissing(this string input, char prefix) {
        return input.Length > 0 && input[0] == prefix ? input : prefix + input;
    }

    /// <summary>
    /// Unprepends a prefix if it's even there
    /// </summary>
    /// <returns>The if present.</returns>
    /// <param name="input">Input.</param>
    /// <param name="prefix">Prefix.</param>
    public static string UnprependIfPresent(this string input, string prefix) {
        return input.StartsWith(prefix) ? input.Substring(prefix.Length) : input;
    }

    /// <summary>
    /// Unprepends a prefix if it's even there
    /// </summary>
    /// <returns>The if present.</returns>
    /// <param name="input">Input.</param>
    /// <param name="prefix">Prefix.</param>
    public static string UnprependIfPresent(this string input, char prefix) {
        return input.Length > 0 && input[0] == prefix ? input.Substring(1) : input;
    }

    /// <summary>
    /// Appends a postfix if it's missing
    /// </summary>
    /// <returns>The if missing.</returns>
    /// <param name="input">Input.</param>
    /// <param name="postfix">Postfix.</param>
    public static string AppendIfMissing(this string input, string postfix) {
        return input.EndsWith(postfix) ? input : input + postfix;
    }

    /// <summary>
    /// Appends a postfix if it's missing
    /// </summary>
    /// <returns>The if missing.</returns>
    /// <param name="input">Input.</param>
    /// <param name="postfix">Postfix.</param>
    public static string AppendIfMissing(this string input, char postfix) {
        return input.Length > 0 && input[input.Length-1] == postfix ? input : input + postfix;
    }

    /// <summary>
    /// Unappends a postfix it's even there
    /// </summary>
    /// <returns>The if present.</returns>
    /// <param name="input">Input.</param>
    /// <param name="postfix">Postfix.</param>
    public static string UnappendIfPresent(this string input, string postfix) {
        return input.EndsWith(postfix) ? input.Substring(0,input.Length-postfix.Length) : input;
    }

    /// <summary>
    /// Unappends a postfix it's even there
    /// </summary>
    /// <returns>The if present.</returns>
    /// <param name="input">Input.</param>
    /// <param name="postfix">Postfix.</param>
    public static string UnappendIfPresent(this string input, char postfix) {
        return input.Length > 0 && input[input.Length - 1] == postfix ? input.Substring(0,input.Length-1) : input;
    }

    /// <summary>
    /// Sets the start of the current string to the specified start, removing overlapping characters.
    /// </summary>
    /// <returns>The start.</returns>
    /// <param name="input">Input.</param>
    /// <param name="start">Start.</param>
    public static string SetStart(this string input, string start) {
        // Finds the longest overlap between the end of start and the beginning of input.
        // "abc".SetStart("xyab") overlaps on "ab" and returns "xyabc". An empty input throws on
        // input[0].
        var c = input[0];
        // Starting i at start.Length - input.Length keeps input[j - i] inside input. Scanning
        // upward tries the longest overlap first.
        for (int i = XInt.OrAtLeast(start.Length - input.Length, 0); i < start.Length; i++) {
            if (start[i] == c) {
                int j = i + 1;
                for (; j < start.Length; j++)
                    if (start[j] != input[j - i]) {
                        break;
                    }
                if (j >= start.Length) {
                    // The whole of start is already a prefix of input, so nothing is added.
                    if (i == 0)
                        return input;
                    return start.Substring(0, i) + input;
                }
            }
        }
        return start + input;
    }

    /// <summary>
    /// Removes the part of the current string that overlaps with the end of the specified start.
    /// </summary>
    /// <returns>The string without the start.</returns>
    /// <param name="input">Input.</param>
    /// <param name="start">Start.</param>
    public static string RemoveStart(this string input, string start) {
        // Uses the same overlap search as SetStart, but drops the overlapping part:
        // "abc".RemoveStart("xyab") returns "c". An empty input throws.
        var c = input[0];
        for (int i = XInt.OrAtLeast(start.Length - input.Length, 0); i < start.Length; i++) {
            if (start[i] == c) {
                int j = i + 1;
                for (; j < start.Length; j++)
                    if (start[j] != input[j - i]) {
                        break;
                    }
                if (j >= start.Length) {
                    // Here j - i equals start.Length - i, which is the overlap length.
                    return input.Substring(j - i);
                }
            }
        }
        return input;
    }
    #endregion
    #region Moving

    /// <summary>
    /// Pads the string's both sides. Places the extra character on the right for an odd number.
    /// </summary>
    /// <returns>The both sides.</returns>
    /// <param name="str">String.</param>
    /// <param name="totalWidth">Total width.</param>
    /// <param name="paddingChar">Padding char.</param>
    public static string PadBothSides(this string str, int totalWidth, char paddingChar) {
        if (totalWidth <= str.Length)
            return str;
        // A single extra character goes on the right, which is what the general formula would also
        // give.
        if (totalWidth == str.Length + 1)
            return str + paddingChar;
        totalWidth -= str.Length;
        var sb = new StringBuilder(totalWidth);
        // The padding count is split with the odd one on the right: "ab" at width 7 gets 2 spaces
        // before and 3 after.
        sb.Append(paddingChar, totalWidth >> 1);
        sb.Append(str);
        sb.Append(paddingChar, (totalWidth+1) >> 1);
        return sb.ToString();
    }

    /// <summary>
    /// Pads the string's both sides. Places the extra character on the right for an odd number.
    /// </summary>
    /// <returns>The both sides.</returns>
    /// <param name="str">String.</param>
    /// <param name="totalWidth">Total width.</param>
    public static string PadBothSides(this string str, int totalWidth) {
        return PadBothSides(str, totalWidth, ' ');
    }

    /// <summary>
    /// Pads the string's both sides. Centers the word around the set position, element 1-index. Bleeds from whatever
    /// padding side it ran out of characters on.
    /// </summary>
    /// <returns>The both sides.</returns>
    /// <param name="str">String.</param>
    /// <param name="totalWidth">Total width.</param>
    /// <param name="stringCenter">String center.</param>
    /// <param name="paddingChar">Padding char.</param>
    public static string PadBothSides(this string str, int totalWidth, int stringCenter, char paddingChar) {
        if (totalWidth <= str.Length)
            return str;
        totalWidth -= str.Length;
        // stringCenter becomes a doubled offset, 2*center - length. The left pad is (pad -
        // offset)/2 and the right pad is (pad + 1 + offset)/2. For "ab", width 10, center 3: pad
        // 8, offset 4, giving 2 before and 6 after.
        stringCenter = (stringCenter << 1) - str.Length;
        // Clamping keeps both pad counts at zero or above, so the string stops at whichever edge
        // it would pass.
        if (totalWidth - stringCenter < 0)
            stringCenter = totalWidth;
        else if (totalWidth + 1 + stringCenter < 0)
            stringCenter = -totalWidth - 1;
        var sb = new StringBuilder(totalWidth);
        sb.Append(paddingChar, (totalWidth - stringCenter) >> 1);
        sb.Append(str);
        sb.Append(paddingChar, (totalWidth + 1 + stringCenter) >> 1);
        return sb.ToString();
    }

    /// <summary>
    /// Pads the string's both sides. Centers the word around the set position, element 1-index. Bleeds from whatever
    /// padding side it ran out of characters on.
    /// </summary>
    /// <returns>The both sides.</returns>
    /// <param name="str">String.</param>
    /// <param name="totalWidth">Total width.</param>
    /// <param name="stringCenter">String center.</param>
    public static string PadBothSides(this string str, int totalWidth, int stringCenter) {
        return PadBothSides(str, totalWidth, stringCenter, ' ');
    }
    #endregion
    #region Shortening
    /// <summary>
    /// Creates a shortened, less intelligent version of the string, which is at most targetLength long
    /// </summary>
    /// <param name="str">Original string</param>
    /// <param name="targetLength">Maximum length of the shorthand version, must be >=1</param>
    /// <param name="moreImportantChars">List of chars that are more important than the standard order</param>
    /// <returns>A shorthand of the input string</returns>
    public static string Shorthand(this string str, int targetLength, string moreImportantChars) {
            // moreImportantChars is used as a regular expression pattern. Characters it removes
            // from the first copy exist only in the appended copy, so IndexOf gives them higher
            // indices and they rank as more important. A null pattern throws here, before the null
            // checks below.
            string chars = Remove(IMPORTANCE,moreImportantChars)+IMPORTANCE; //every basic char //starts with every most important char then removes then adds a copy... Just to be safe ;)
        if (str == null || targetLength <= 0 || str.Length <= 0)
            return "";
        if (str.Length <= targetLength)
            return str;
        if (targetLength == 1)
            return str[0].ToString();
        var z = str.ToCharArray();
        // Slot 0 scores 0 so it never competes; the first character is always restored into it.
        z[0] = (char)0;
        int mid = z.Length >> 1;
        for (int i = 1; i < z.Length; i++)
        {
            var sc = chars.IndexOf(z[i]) + 1;
            // Packs each character. The high byte is its importance (0 when not in the table). The
            // low byte is |i - mid| * 7 + importance, taken modulo 256, so characters far from the
            // middle score higher. (i - mid >> 31 | 1) is -1 left of the middle and 1 otherwise.
            // For i = 1, mid = 5 and importance 21, the low byte is 4*7 + 21 = 49.
            z[i] = (char)(sc << 8 | (((i - mid >> 31 | 1) * (i - mid) * 7 + sc) & 255));
            //shift a number down by -31 for negative numbers with bit 1, by 0 for positives without, then for 1s scaled 10x, a sixth bit (32 points 1 importance level)
        }
        // The threshold is the targetLength-th highest low byte, slot 0 included. Only scores
        // strictly above it are kept, so ties at the threshold are dropped.
        int shim = z.OrderByDescending(c => c & 255).ElementAt(targetLength - 1) & 255;
        z[0] = str[0];
        mid = 1;
        for (int i = 1; i < z.Length && mid < targetLength; i++)
            if ((z [i] & 255) > shim)
                z [mid++] = (z [i] >> 8) > 0 ? chars [(z [i] >> 8) - 1] : str [i];
        // Slots left over when too few scores beat the threshold are filled with spaces.
        while (mid < targetLength)
            z [mid++] = ' ';
        // z's last element is never overwritten above, because str is longer than targetLength. It
        // still holds the packed value of the final character, which is compared mainly by
        // importance against the character in the last output slot.
        shim = chars.IndexOf(z[targetLength - 1]) + 1 << 8 | ~(targetLength - 1) & 255;
        if (z [z.Length - 1] + 5 > shim) //penalty for adding last
            z [targetLength - 1] = str [str.Length - 1];
        return new string(z, 0, targetLength);
    }

    /// <summary>
    /// Creates a shortened, less intelligent version of the string, which is at most targetLength long
    /// </summary>
    /// <param name="str">Original string</param>
    /// <param name="targetLength">Maximum length of the shorthand version, must be >=1</param>
    /// <returns>A shorthand of the input string</returns>
    public static string Shorthand(this string str, int targetLength) {
        if (str == null || targetLength <= 0 || str.Length <= 0)
            return "";
        if (str.Length <= targetLength)
            return str;
        if (targetLength == 1)
            return str[0].ToString();
        var z = str.ToCharArray ();
        z [0] = (char)0;
        int mid = z.Length >> 1;
        for (int i = 1; i < z.Length; i++)
        {
            // Same packing and selection as the overload above, scored directly against
            // IMPORTANCE.
            var sc = IMPORTANCE.IndexOf(z[i])+1;
            z[i] = (char)(sc << 8 | (((i-mid>>31|1)*(i-mid)*7+sc)&255));
            //shift a number down by -31 for negative numbers with bit 1, by 0 for positives without, then for 1s scaled 10x, a sixth bit (32 points 1 importance level)
        }
        int shim = z.OrderByDescending(c => c & 255).ElementAt(targetLength - 1) & 255;
        z [0] = str [0];
        mid = 1;
        for (int i = 1; i < z.Length && mid < targetLength; i++)
            if ((z [i] & 255) > shim)
                z [mid++] = (z [i] >> 8) > 0 ? IMPORTANCE [(z [i] >> 8) - 1] : str [i];
        while (mid < targetLength)
            z [mid++] = ' ';
        shim = IMPORTANCE.IndexOf (z [targetLength - 1]) + 1 << 8 | ~(targetLength - 1) & 255;
        if (z [z.Length - 1] + 5 > shim) //penalty for adding last
            z [targetLength - 1] = str [str.Length - 1];
        return new string(z, 0, targetLength);
    }

    /// <summary>
    /// Creates a shortened, less intelligent version of the string, which is at most targetLength long
    /// </summary>
    /// <param name="str">Original string</param>
    /// <returns>A shorthand of the input string</returns>
    public static string Shorthand(this string str)
    {
        // Builds at most three letters. Three capitals win first, e.g. "HyperTextMarkup" gives
        // "HTM". Otherwise up to three consonants are returned. A string with no ASCII letters
        // gives "", and a null string throws.
        int count = 0;
        string sh = "";//start
        string sh2 = "";
        int vowels = 0;
        char bef = ' ';
        for (int i = 0; i < str.Length; i++)
        {
            var c = str[i];
            // Only ASCII letters are considered; count still advances on every character.
            if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z')//real char
            {
                var cc = c.ToString();
                bool capitalChar = cc == cc.ToUpper();
                if (capitalChar)
                {
                    // count is the distance from the previous capital, or from the start. After a
                    // run of more than 10 characters, the 3 characters starting there are
                    // returned.
                    if (count > 10)
                    {
                        return str.Substring(i - count, 3);
                    }
                    count = 0;
                    sh2 += c.ToString();
                    if (sh2.Length >= 3)
                    {
                        return sh2;
                    }
                }
                // Only lowercase vowels are skipped, and so is a letter repeating the previous
                // character. vowels is a state, not a count: a capital sets 1, a lowercase
                // consonant after that sets 2, and a capital in state 2 sets 3, which stops
                // collection without adding that letter.
                if (vowels < 3 && sh.Length < 3 && c != bef && !"aeouiy".Contains(c))
                {
                    if (capitalChar)
                    {
                        vowels = vowels == 2 ? 3 : 1;
                    }
                    else if (vowels == 1)
                        vowels = 2;
                    if (vowels < 3)
                        sh += c.ToString();
                }
            }
            count++;
            bef = c;
        }
        return sh;
    }
    #endregion

    #region Repetition
    /// <summary>
    /// Repeats the specified str.
    /// </summary>
    /// <returns>The repeat.</returns>
    /// <param name="str">String.</param>
    /// <param name="total">Total.</param>
    public static string Repeat(this string str, int total) {
        if (total <= 0)
            return "";
        // The capacity is exact. str.Length * total can overflow int for very large inputs.
        var stringBuilder = new StringBuilder(str.Length * total);
        for (int i = 0; i < total; i++)
            stringBuilder.Append(str);
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Repeats the specified str.
    /// </summary>
    /// <returns>The repeat.</returns>
    /// <param name="str">String.</param>
    /// <param name="total">Total.</param>
    /// <param name="delimiter">Delimiter.</param>
    public static string Repeat(this string str, int total, string delimiter) {
        if (total <= 0)
            return "";
        // Delimiters go only between copies: "ab".Repeat(3, ",") gives "ab,ab,ab".
        var stringBuilder = new StringBuilder(str.Length * total + delimiter.Length * (total - 1));
        stringBuilder.Append(str);
        // Putting the delimiter in front of str once lets each later append add the separator and
        // the copy together.
        str = delimiter + str;
        for (int i = 1; i < total; i++)
            stringBuilder.Append(str);
        return stringBuilder.ToString();
    }
    #endregion
    #region Extremity Removal
    /// <summary>
    /// Removes everything on the left side of the last occurrence of the specified substring.
    /// </summary>
    /// <returns>The right hand side of the last occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
		/// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfLast(this string str, string subString, bool returnWholeStringOnDefault = true)
    {
        // The string overloads search with the current culture and the char overloads search
        // ordinally, so matches can differ for the same text.
        var idx = str.LastIndexOf(subString, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + subString.Length);
    }

    /// <summary>
    /// Removes everything on the left side of the last occurrence of the specified character.
    /// </summary>
    /// <returns>The right hand side of the last occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfLast(this string str, char subChar, bool returnWholeStringOnDefault = true)
    {
        var idx = str.LastIndexOf(subChar);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + 1);
    }

    /// <summary>
    /// Removes everything on the left side of the last occurrence of the specified substring.
    /// </summary>
    /// <returns>The right hand side of the last occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
		/// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfLast(this string str, string subString, int startIndex, bool returnWholeStringOnDefault = true)
    {
        // LastIndexOf searches backward from startIndex, so only matches lying at or before it
        // count.
        var idx = str.LastIndexOf(subString, startIndex, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + subString.Length);
    }

    /// <summary>
    /// Removes everything on the left side of the last occurrence of the specified character.
    /// </summary>
    /// <returns>The right hand side of the last occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
		/// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfLast(this string str, char subChar, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.LastIndexOf(subChar, startIndex);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + 1);
    }

    /// <summary>
    /// Removes everything on the left side of the first occurrence of the specified substring.
    /// </summary>
    /// <returns>The right hand side of the first occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfFirst(this string str, string subString, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subString, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + subString.Length);
    }

    /// <summary>
    /// Removes everything on the left side of the first occurrence of the specified character.
    /// </summary>
    /// <returns>The right hand side of the first occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfFirst(this string str, char subChar, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subChar);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + 1);
    }

    /// <summary>
    /// Removes everything on the left side of the first occurrence of the specified substring.
    /// </summary>
    /// <returns>The right hand side of the first occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
		/// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfFirst(this string str, string subString, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subString, startIndex, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + subString.Length);
    }

    /// <summary>
    /// Removes everything on the left side of the first occurrence of the specified character.
    /// </summary>
    /// <returns>The right hand side of the first occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
		/// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string RightHandSideOfFirst(this string str, char subChar, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subChar, startIndex);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(0, idx + 1);
    }

    /// <summary>
    /// Removes everything on the right side of the first occurrence of the specified substring.
    /// </summary>
    /// <returns>The left hand side of the first occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfFirst(this string str, string subString, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subString, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }

    /// <summary>
    /// Removes everything on the right side of the first occurrence of the specified character.
    /// </summary>
    /// <returns>The left hand side of the first occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfFirst(this string str, char subChar, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subChar);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }
  
    /// <summary>
    /// Removes everything on the right side of the first occurrence of the specified substring.
    /// </summary>
    /// <returns>The left hand side of the first occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
	  /// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfFirst(this string str, string subString, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subString, startIndex, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }

    /// <summary>
    /// Removes everything on the right side of the first occurrence of the specified character.
    /// </summary>
    /// <returns>The left hand side of the first occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
    /// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfFirst(this string str, char subChar, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.IndexOf(subChar, startIndex);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }

    /// <summary>
    /// Removes everything on the right side of the last occurrence of the specified substring.
    /// </summary>
    /// <returns>The left hand side of the last occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfLast(this string str, string subString, bool returnWholeStringOnDefault = true)
    {
        var idx = str.LastIndexOf(subString, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }

    /// <summary>
    /// Removes everything on the right side of the last occurrence of the specified character.
    /// </summary>
    /// <returns>The left hand side of the last occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfLast(this string str, char subChar, bool returnWholeStringOnDefault = true)
    {
        var idx = str.LastIndexOf(subChar);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }

    /// <summary>
    /// Removes everything on the right side of the last occurrence of the specified substring.
    /// </summary>
    /// <returns>The left hand side of the last occurrence of specified substring.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subString">Substring to search and remove from.</param>
	  /// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the substring was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfLast(this string str, string subString, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.LastIndexOf(subString, startIndex, StringComparison.CurrentCulture);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }

    /// <summary>
    /// Removes everything on the right side of the last occurrence of the specified character.
    /// </summary>
    /// <returns>The left hand side of the last occurrence of specified character.</returns>
    /// <param name="str">Original string</param>
    /// <param name="subChar">Character to search and remove from.</param>
    /// <param name="startIndex">Index to start searching at.</param>
    /// <param name="returnWholeStringOnDefault">If set to <c>true</c> return whole string if the character was not found, otherwise return an empty string.</param>
    public static string LeftHandSideOfLast(this string str, char subChar, int startIndex, bool returnWholeStringOnDefault = true)
    {
        var idx = str.LastIndexOf(subChar, startIndex);
        return idx < 0 ? (returnWholeStringOnDefault ? str : "") : str.Remove(idx);
    }
    #endregion
    #region Regex

    /// <summary>
    /// Finds the first string that matches the pattern.
    /// </summary>
    /// <param name='str'>
    /// The substring the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression pattern to match
    /// </param>
    /// <returns>Found Substring</returns>
    public static string Find(this string str, string regexPattern)
    {
        // A failed match has an empty Value, so no match returns "".
        return new Regex(regexPattern).Match(str).Value;
    }

    /// <summary>
    /// Removes substrings that match the pattern.
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression pattern to match
    /// </param>
    /// <returns>Substring without matching substrings</returns>
    public static string Remove(this string str, string regexPattern)
    {
        return new Regex(regexPattern).Replace(str,"");
    }
	
    /// <summary>
    /// Removes substrings that match the pattern.
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression pattern to match
    /// </param>
    /// <param name='options'>
    /// The regular expression options
    /// </param>
    /// <returns>Substring without matching substrings</returns>
    public static string Remove(this string str, string regexPattern, RegexOptions options)
    {
        return new Regex(regexPattern, options).Replace(str,"");
    }

    /// <summary>
    /// Replaces substrings that match the pattern with a specified string, modified by the specified options.
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression match pattern to match
    /// </param>
    /// <param name='replacement'>
    /// The replacement string regular expression
    /// </param>
    /// <param name='options'>
    /// The regular expression options
    /// </param>
    /// <returns>Substring with matched substrings replaced</returns>
    public static string Replace(this string str, string regexPattern, string replacement, RegexOptions options)
    {
        return new Regex(regexPattern, options).Replace(str, replacement);
    }

    /// <summary>
    /// Replaces substrings that match the pattern with a specified string, replacing every X found instance that starts at the Y found instance
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression match pattern to match
    /// </param>
    /// <param name='replacement'>
    /// The replacement string regular expression
    /// </param>
    /// <param name='replacementInterval'>
    /// The interval of instances that will be replaced
    /// </param>
    /// <param name='firstMatch'>
    /// The first match index that will be replaced
    /// </param>
    /// <returns>Substring with matched substrings replaced</returns>
    public static string Replace(this string str, string regexPattern, string replacement, int replacementInterval, int firstMatch = -1)
    {
        // The match counter belongs to this call's closure and is never shared. With the default
        // firstMatch of -1, matches 1, 3, 5, ... are replaced for interval 2. With interval 3 and
        // firstMatch 1, matches 1, 4, 7 are replaced. replacementInterval must not be 0.
        var io = 0; //i counter
        MatchEvaluator me = (Match m) =>
        {
            var current = io++;
            if (current >= firstMatch && (current - firstMatch) % replacementInterval == 0)
                return replacement;
            return m.Value;
        };
        return Replace(str, regexPattern, me);
    }

    /// <summary>
    /// Replaces substrings that match the pattern with a specified string, replacing every X found instance that starts at the Y found instance
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression match pattern to match
    /// </param>
    /// <param name='replacement'>
    /// The replacement string regular expression
    /// </param>
    /// <param name='replacementInterval'>
    /// The interval of instances that will be replaced
    /// </param>
    /// <param name='firstMatch'>
    /// The first match index that will be replaced
    /// </param>
    /// <param name='options'>
    /// The regular expression options.
    /// </param>
    /// <returns>Substring with matched substrings replaced</returns>
    public static string Replace(this string str, string regexPattern, string replacement, int replacementInterval, int firstMatch, RegexOptions options)
    {
        // Same counting rule as the overload without options.
        var io = 0; //i counter
        MatchEvaluator me = (Match m) =>
        {
            var current = io++;
            if (current >= firstMatch && (current - firstMatch) % replacementInterval == 0)
                return replacement;
            return m.Value;
        };
        return Replace(str, regexPattern, me, options);
    }

    /// <summary>
    /// Replaces substrings that match the pattern
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression match pattern to match
    /// </param>
    /// <param name='replacer'>
    /// A delegate to process and return a match
    /// </param>
    /// <param name='options'>
    /// The regular expression options
    /// </param>
    /// <returns>Substring with matched substrings replaced</returns>
    public static string Replace(this string str, string regexPattern, MatchEvaluator replacer, RegexOptions options)
    {
        return new Regex(regexPattern, options).Replace(str, replacer);
    }

    /// <summary>
    /// Replaces substrings that match the pattern
    /// </summary>
    /// <param name='str'>
    /// The substrings the regular expresion will be run against
    /// </param>
    /// <param name='regexPattern'>
    /// The regular expression match pattern to match
    /// </param>
    /// <param name='replacer'>
    /// A delegate to process and return a match
    /// </param>
    /// <returns>Substring with matched substrings replaced</returns>
    public static string Replace(this string str, string regexPattern, MatchEvaluator replacer)
    {
        return new Regex(regexPattern).Replace(str, replacer);
    }
    #endregion
    #region Splicing
    /// <summary>
    /// Splices the text at a point with the specified inserted text.
    /// </summary>
    /// <param name='str'>
    /// The text to be inserted into
    /// </param>
    /// <param name='index'>
    /// Where on the string the text should be inserted
    /// </param>
    /// <param name='deleteCount'>
    /// How many characters should be removed before pasting
    /// </param>
    /// <param name='insert'>
    /// The text to be inserted
    /// </param>
    public static string Splice(this string str, int index, int deleteCount, string insert)
    {
        // "abcdef".Splice(2, 2, "XY") gives "abXYef". Both index and deleteCount must lie within
        // str.
        return str.Remove(index, deleteCount).Insert(index, insert);
    }
    #endregion
    #region Splitting
    /// <summary>
    /// Splits any camel case string
    /// </summary>
    /// <returns>
    /// The camel case split.
    /// </returns>
    /// <param name='input'>
    /// The string to be split.
    /// </param>
    public static string SplitCamelCase(this string input)
    {
        // A space goes before an uppercase letter that follows a lowercase one, or that ends an
        // uppercase run before a lowercase letter. "XMLHttpRequest" becomes "XML Http Request".
        return Regex.Replace(input, "((?<=[A-Z])([A-Z])(?=[a-z]))|((?<=[a-z]+)([A-Z]))", " $0", RegexOptions.Compiled).Trim();
    }

    /// <summary>
    /// Splits any number characters
    /// </summary>
    /// <returns>
    /// The number split.
    /// </returns>
    /// <param name='input'>
    /// The string to be split.
    /// </param>
    public static string SplitNumber(this string input)
    {
        // Every digit gets a space before it: "a12" becomes "a 1 2". Trim drops the space added
        // before a leading digit.
        return Regex.Replace(input, "([0-9])", " $1", RegexOptions.CultureInvariant).Trim();
    }
    #endregion
    #region Animation/Length
    /// <summary>
    /// Animates an image, with a default length of the first string, and the frame that should be selected given a certain character and total frames
    /// </summary>
    /// <returns>The animate.</returns>
    /// <param name="input">Input.</param>
    /// <param name="framesPerSecond">Frames per second.</param>
    /// <param name="frameCount">Frame count.</param>
    /// <param name="selector">Selector.</param>
    public static string Animate(this string input, float framesPerSecond, int frameCount, Func<int, int, int> selector, int outputLength = -1) {
        // The frame is elapsed seconds * framesPerSecond, wrapped by frameCount, and is the same
        // for every character in this call.
        int frame = (int)((DateTime.UtcNow.Subtract (_start).TotalSeconds * framesPerSecond) % frameCount);
        // A negative outputLength means the output matches the input length.
        char[] output = new char[outputLength < 0 ? input.Length : outputLength];
        for (int i = 0; i < output.Length; i++) {
            output[i] = input[(selector (i, frame)).Repeat (input.Length)];
        }
        return XArray.CharsArrayToString (output);
    }

    /// <summary>
    /// Inserts the specified value between interval of characters.
    /// </summary>
    /// <returns>The insert.</returns>
    /// <param name="input">Input.</param>
    /// <param name="value">Value.</param>
    /// <param name="interval">Interval.</param>
    public static string Insert(this string input, string value, int interval) {
        if (interval < 1) {
            // Negative intervals go to the overload that aligns from the end. An interval of 0
            // acts as 1.
            if (interval < 0)
                return input.Insert(value, interval, 0);
            interval = 1;
        }
        int length = input.Length;
        // (length - 1) / interval insertions means nothing is added after the last group: "abcdef"
        // with interval 3 gives "abc,def", and "abcdefg" gives "abc,def,g".
        int repeatLength = (length - 1) / interval;
        var output = new StringBuilder(length + value.Length * repeatLength);
        char[] values = input.ToCharArray ();
        length = ((length - 1) / interval) * interval;
        for (int i = 0; i < length; i += interval) {
            output.Append(values, i, interval);
            output.Append(value);
        }
        output.Append (values, length, values.Length - length);
        return output.ToString();
    }

    /// <summary>
    /// Inserts the specified value between interval of characters.
    /// </summary>
    /// <returns>The insert.</returns>
    /// <param name="input">The string being inserted into.</param>
    /// <param name="value">The value inserted into the set.</param>
    /// <param name="interval">
    /// When positive, Interval defines where to insert after, every x characters. When negative the string is inserted reverse x characters. 0 and -0 are interval 1.
    /// </param>
    /// <param name="start">When interval is positive, start defines how many place in to the string where the inserting will start from. When negative start is the number of characters before the end of the string again from where inserting is lead in. -1 is backwards lead in and +1 is forwards lead in. When 0 is used, this is has no effect.</param>
    public static string Insert(this string input, string value, int interval, int start) {
        if (interval < 1) {
            if (interval < 0) {
                interval = -interval;
                // Aligns the groups from the end. "1234567" with ",", -3 gives start = 7 % 3 = 1
                // and the result "1,234,567". "123456" gives start 0 and "123,456".
                start = input.Length % interval - start;
            } else
                interval = 1;
        }
        int length = input.Length-start;
        int repeatLength = (length - 1) / interval;
        var output = new StringBuilder(length + value.Length * repeatLength);
        char[] values = input.ToCharArray ();
        length = ((length - 1) / interval) * interval;
        // The leading short group and its separator are written only when start is positive.
        if (start > 0) {
            output.Append(values, 0, XInt.OrAtLeast(start,0));
            output.Append(value);
        }
        for (int i = 0; i < length; i += interval) {
            output.Append(values, start+i, interval);
            output.Append(value);
        }
        // This converts length back to an absolute index for copying the tail.
        length += start;
        output.Append(values, length, values.Length-length);
        return output.ToString();
    }
    #endregion

    #region String Formatting

    /// <summary>
    /// Formats with the conditional formatter.
    /// </summary>
    /// <returns>The format.</returns>
    /// <param name="input">The first parameter as the format.</param>
    /// <param name="args">Arguments.</param>
    public static string Format(this string input, params object[] args) {
        // Placeholders here accept the conditional and slash forms, e.g. "{0:>1?N0}" or
        // "{0:N0|item/items}".
        return string.Format (ConditionalFormatter.Instance, input, args);
    }

    /// <summary>
    /// Formats with the conditional formatter.
    /// </summary>
    /// <returns>The format.</returns>
    /// <param name="input">The first parameter as the format.</param>
    /// <param name="args">Arguments.</param>
    public static string FormatString(this string input, params object[] args) {
        return string.Format (ConditionalFormatter.Instance, input, args);
    }
    #endregion
    #region String to Object Conversions

    /// <summary>
    /// Writes the string to a byte array.
    /// </summary>
    /// <returns>The write.</returns>
    /// <param name="input">Input.</param>
    /// <param name="bytes">Bytes.</param>
    /// <param name="i">The index.</param>
    public static void Write(this string input, byte[] bytes, ref int i) {
        // Copies the raw UTF-16 code units, two bytes per char in memory order, with no length
        // prefix. bytes needs 2 * length bytes free from i, and i is advanced past them.
        var strBytes = input.ToCharArray ();
        int bC = strBytes.Length * 2;
        Buffer.BlockCopy (strBytes, 0, bytes, i, bC);
        i += bC;
    }

    /// <summary>
    /// Writes the string to a byte array.
    /// </summary>
    /// <returns>The write.</returns>
    /// <param name="input">Input.</param>
    /// <param name="bytes">Bytes.</param>
    public static void Write(this string input, byte[] bytes) {
        var strBytes = input.ToCharArray ();
        int bC = strBytes.Length * 2;
        // Always writes from offset 0 and reports no length.
        Buffer.BlockCopy (strBytes, 0, bytes, 0, bC);
    }
    #endregion
    #region Inflection
    /// <summary>
    /// A method to inflect the singular version of a word into the plural form if necessary
    /// Note: only works for basic pluralization.
    /// </summary>
    /// <param name="noun">The word to inflect</param>
    /// <param name="count">Determines whether word to inflect is plural or singular</param>
    /// <returns></returns>
    public static string Inflect(this string noun, int count)
    {
        // Words already ending in 's' (any case) are never changed, and 0 counts as plural.
        return (count == 1 || count == -1 || noun.EndsWith("s",StringComparison.InvariantCultureIgnoreCase)) ? noun : noun + "s";
    }
    #endregion
    #region Parameters
    /// <summary>
    /// Gets the command for a parameter string
    /// </summary>
    /// <returns>The command.</returns>
    /// <param name="parameterString">Parameter string.</param>
    public static string GetCommand(this string parameterString) {
        // Split() with no arguments splits on whitespace and keeps empty entries, so repeated
        // spaces produce "" parameters. An empty string gives "", not null.
        return parameterString.Trim().Split().FirstOrDefault();
    }

    /// <summary>
    /// Gets the parameters of a given parameter string
    /// </summary>
    /// <returns>The parameters.</returns>
    /// <param name="parameterString">Parameter string.</param>
    public static IEnumerable<string> GetParameters(this string parameterString) {
        return parameterString.Trim().Split().Skip(1);
    }

    /// <summary>
    /// Gets the string parameter.
    /// </summary>
    /// <returns>The string parameter.</returns>
    /// <param name="parameterString">Parameter string.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    public static string GetStringParameter(this IEnumerable<string> parameterString, int parameterNumber) {
        // parameterNumber is 1-based. Missing positions give null.
        return parameterString.Skip(parameterNumber-1).Take(1).FirstOrDefault();
    }

    /// <summary>
    /// Gets the short parameter.
    /// </summary>
    /// <returns>The short parameter.</returns>
    /// <param name="parameterString">Parameter string.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    public static short? GetShortParameter(this IEnumerable<string> parameterString, int parameterNumber) {
        var output = parameterString.GetStringParameter(parameterNumber);
        short outputValue;
        // Null for a missing or unparsable parameter.
        return short.TryParse(output, out outputValue) ? outputValue : (short?)null;
    }

    /// <summary>
    /// Gets the int parameter.
    /// </summary>
    /// <returns>The int parameter.</returns>
    /// <param name="parameterString">Parameter string.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    public static int? GetIntParameter(this IEnumerable<string> parameterString, int parameterNumber) {
        var output = parameterString.GetStringParameter(parameterNumber);
        int outputValue;
        return int.TryParse(output, out outputValue) ? outputValue : (int?)null;
    }

    /// <summary>
    /// Gets the bool parameter.
    /// </summary>
    /// <returns>The bool parameter.</returns>
    /// <param name="parameterString">Parameter string.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    public static bool? GetBoolParameter(this IEnumerable<string> parameterString, int parameterNumber) {
        var output = parameterString.GetStringParameter(parameterNumber);
        bool outputValue;
        int intOutputValue;
        // Accepts "true" or "false" in any case. An integer gives true only when it is above 0.
        return bool.TryParse(output, out outputValue) ? outputValue :
            (int.TryParse(output, out intOutputValue) ? (bool?)(intOutputValue > 0) : (bool?)null);
    }

    /// <summary>
    /// Gets the enum parameter.
    /// </summary>
    /// <returns>The enum parameter.</returns>
    /// <param name="parameterString">Parameter string.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    public static T GetEnumParameter<T>(this IEnumerable<string> parameterString, int parameterNumber) where T : struct {
        // Matching ignores case. Numeric strings also parse, even without a named member for that
        // value. Anything unparsable gives default(T).
        return Enum.TryParse<T>(parameterString.GetStringParameter(parameterNumber), true, out T output) ? output : default(T);
    }
    #endregion
}
}
