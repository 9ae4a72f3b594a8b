/*
 * Extension methods on long covering two areas: compact text formatting that abbreviates large
 * numbers with h, k, M, G and T suffixes, and arithmetic helpers for sign, clamping, ranges,
 * wrapping, interpolation and big-endian byte output. The padded variants and ToString(int) all
 * lead to ToStringASCII. It spends one character on a minus sign for negatives, handles limits 1
 * to 3 itself and passes wider limits to ToStringLongerThan3. The other helpers stand alone, apart
 * from a few that build on each other: Clamp() on Clamp(limit), RepeatBetween on Repeat, and
 * GetCircularDistance on Abs and OrAtMost.
 */
using System;

namespace DravaRix
{
    public static class XLong
    {
        /// <summary>
        /// Decimal thresholds that choose the suffix and rounding branch; _1T is used only by
        /// ToStringLongerThan3.
        /// </summary>
        private const long _10K = 10000;
        private const long _100K = 100000;
        private const long _1M = 1000000;
        private const long _10M = 10000000;
        private const long _100M = 100000000;
        private const long _1G = 1000000000;
        private const long _1T = 1000000000000;

        public static string ToStringLeftPadded(this long number, int totalWidth)
        {
            // long has no instance ToString taking an int, so this binds to the extension below;
            // the text is abbreviated to fit totalWidth, then padded with spaces.
            return number.ToString(totalWidth).PadLeft(totalWidth);
        }

        public static string ToStringRightPadded(this long number, int totalWidth)
        {
            return number.ToString(totalWidth).PadRight(totalWidth);
        }

        public static string ToString(this long number, int characterLimit)
        {
            return number.ToStringASCII(characterLimit);
        }

        /// <summary>
        /// Formats number to fit characterLimit characters, abbreviating with a suffix; a limit
        /// below 1 is treated as 4.
        /// </summary>
        public static string ToStringASCII(this long number, int characterLimit)
        {
            if (characterLimit < 1)
                characterLimit = 4;
            if (number < 0)
            {
                // A negative number formats its magnitude with one fewer character after the
                // minus; at limit 1 only the sign remains. long.MinValue cannot be negated in a
                // long, so long.MaxValue is formatted for it. E.g. -1500 at limit 4 is "-" plus
                // 1500 at limit 3, giving -~2k.
                if (characterLimit == 1)
                    return "-";
                else if (number == long.MinValue)
                    return "-" + long.MaxValue.ToStringASCII(characterLimit - 1);
                else return "-" + (-number).ToStringASCII(characterLimit - 1);
            }
            else
            {
                switch (characterLimit)
                {
                    // One character: a single digit, or + for 10 and above.
                    case 1:
                        if (number < 10) return number.ToString();
                        return "+";
                    // Two characters: exact below 100, then the leading digit with h, k or M; k+
                    // covers 10 thousand up to a million, M+ covers 10 million up to a billion,
                    // and billions show as their count with G. E.g. 250 gives 2h and 5000 gives
                    // 5k.
                    case 2:
                        if (number < 100) return number.ToString();
                        if (number < 1000) return (number / 100).ToString() + "h"; // hundreds
                        if (number < _10K) return (number / 1000).ToString() + "k";
                        if (number < _1M) return "k+";
                        if (number < _10M) return (number / _1M).ToString() + "M";
                        if (number < _1G) return "M+";
                        return (number / _1G).ToString() + "G";
                    // Three characters: exact below 1000; 1000 to 9999 rounds to whole thousands
                    // with ~ unless exact, e.g. 1500 gives ~2k; 10k to 99k drop the last three
                    // digits; hundreds of thousands show as tenths of a million, e.g. 250000 gives
                    // .2M; millions and hundreds of millions follow the same pattern with M and G.
                    case 3:
                        if (number < 1000) return number.ToString();
                        if (number < _10K)
                        {
                            if (number % 1000 == 0)
                                return (number / 1000).ToString() + "k";
                            // number / 1e3 is a double division, so adding 0.5 before the int cast
                            // rounds to nearest; from 9500 up that would give 10k, four
                            // characters, so those values stay at ~9k.
                            if (number < 9500) return "~" + (int)(0.5 + number / 1e3) + "k";
                            return "~9k";
                        }
                        if (number < _100K) return (number / 1000).ToString() + "k";
                        if (number < _1M) return "." + (number / _100K).ToString() + "M";
                        if (number < _10M)
                        {
                            if (number % _1M == 0)
                                return (number / _1M).ToString() + "M";
                            if (number < 9500000) return "~" + (int)(0.5 + number / 1e6) + "M";
                            return "~9M";
                        }
                        if (number < _100M) return (number / _1M).ToString() + "M";
                        if (number < _1G) return "." + (number / _100M).ToString() + "G";
                        return (number / _1G).ToString() + "G";
                }

                return number.ToStringLongerThan3(characterLimit);
            }
        }

        /// <summary>
        /// Returns the plain digits if they fit; otherwise keeps the whole-unit digits, adds as
        /// many decimals as fit after a point, and ends with M, G or T. E.g. 1234567 at limit 5 has
        /// one whole digit of millions and room for two decimals: 1.23M.
        /// </summary>
        private static string ToStringLongerThan3(this long number, int characterLimit)
        {
            string fullNumber = number.ToString();
            int length = fullNumber.Length;
            if (length <= characterLimit)
                return fullNumber;

            // E.g. 123456 at limit 4 gives 123k, with no decimals.
            if (number < _1M) // treat all digits, other than last 3 as k
                return fullNumber.Substring(0, length - 3) + 'k';

            char suffix;
            int charsToCut;
            if (number < _1G)
            {
                suffix = 'M';
                charsToCut = length - 6;
            }
            else if (number < _1T)
            {
                suffix = 'G';
                charsToCut = length - 9;
            }
            else
            {
                suffix = 'T';
                charsToCut = length - 12;
            }

            // When no decimal fits, whole-unit digits are cut to leave room for the suffix, e.g.
            // 123456789012 at limit 4 gives 123G.
            int charsToKeep = characterLimit - charsToCut - 2; // -2 for decimal point and suffix
            if (charsToKeep > 0)
                return fullNumber.Substring(0, charsToCut) + '.' + fullNumber.Substring(charsToCut, charsToKeep) + suffix;
            else return fullNumber.Substring(0, Math.Min(charsToCut, characterLimit - 1)) + suffix; // to keep total characters <= characterLimit
        }

        public static string ToStringRoman(this long number)
        {
            // Narrows to int and uses the int extension of the same name.
            return ((int)number).ToStringRoman();
        }

        public static string S_ifPlural(this long number)
        {
            // Only 1 and -1 get no suffix, so 0 still reads as plural.
            return (number == 1 || number == -1) ? string.Empty : "s";
        }

        // x.To(y)
        public static System.Collections.Generic.IEnumerable<long> To(this long thisValue, long limit)
        {
            // Lazily yields thisValue up to limit - 1; nothing when limit is not above thisValue.
            for (long i = thisValue; i < limit; i++)
                yield return i;
        }

        // x.Through(y)
        public static System.Collections.Generic.IEnumerable<long> Through(this long thisValue, long limit)
        {
            for (long i = thisValue; i <= limit; i++)
                yield return i;
        }

        public static long NotZero(this long thisValue)
        {
            if (thisValue == 0) return 1;
            return thisValue;
        }

        public static long SignOrZero(this long thisValue)
        {
            // Unlike Sign below, maps zero to 0.
            if (thisValue == 0) return 0;
            return thisValue < 0 ? -1 : 1;
        }

        public static long Sign(this long thisValue)
        {
            // Zero counts as positive and gives 1.
            return thisValue < 0 ? -1 : 1;
        }

        public static bool SignBit(this long thisValue)
        {
            return thisValue < 0;
        }

        public static bool IsPowerOf2(this long value)
        {
            // ~value + 1 is -value in two's complement, and value & -value keeps only the lowest
            // set bit, so the test holds exactly when one bit is set; e.g. 12 & -12 is 4, not 12.
            return value != 0 && (value & ~value + 1) == value;
        }

        public static long Clamp(this long thisValue)
        {
            return thisValue.Clamp(1);
        }

        public static long Clamp(this long thisValue, long limit)
        {
            // The upper limit is checked before negatives are raised to 0.
            if (thisValue > limit) return limit;
            if (thisValue < 0) return 0;
            return thisValue;
        }

        public static long ClampBetween(this long thisValue, long min, long max)
        {
            return thisValue < min ? min : thisValue > max ? max : thisValue;
        }

        public static long ClampOutside(this long thisValue, long lowerBound, long upperBound)
        {
            if (thisValue < lowerBound || thisValue > upperBound)
                return thisValue;
            // Values inside the closed range go to the nearer bound, with ties going to
            // upperBound: with bounds 10 and 20, 14 gives 10 and 15 gives 20.
            return thisValue - lowerBound < upperBound - thisValue ? lowerBound : upperBound;
        }

        public static long Abs(this long thisValue)
        {
            return thisValue > 0 ? thisValue : -thisValue;
        }

        [Obsolete("Please use OrAtLeast() instead")]
        public static long Max(this long thisValue, long value)
        {
            return thisValue > value ? thisValue : value;
        }

        [Obsolete("Please use OrAtMost() instead")]
        public static long Min(this long thisValue, long value)
        {
            return thisValue < value ? thisValue : value;
        }

        public static long OrAtLeast(this long thisValue, long lowerBount)
        {
            return thisValue > lowerBount ? thisValue : lowerBount;
        }

        public static long OrAtMost(this long thisValue, long upperBound)
        {
            return thisValue < upperBound ? thisValue : upperBound;
        }

        public static long GetDistance(this long thisValue, long value)
        {
            if (thisValue > value) return thisValue - value;
            return value - thisValue;
        }

        public static long GetCircularDistance(this long thisValue, long value, long circleSize)
        {
            // Shortest gap on a ring of circleSize, direct or the way around; e.g. 350 and 10 on
            // 360 differ by 340 directly, so the result is 20.
            thisValue = (thisValue - value).Abs();
            return thisValue.OrAtMost(circleSize - thisValue);
        }

        public static bool IsBetween(this long thisValue, long greaterThan, long lessThan)
        {
            return thisValue > greaterThan && thisValue < lessThan;
        }

        public static bool IsBetweenOrEqual(this long thisValue, long greaterThanOrEqual, long lessThanOrEqual)
        {
            return thisValue >= greaterThanOrEqual && thisValue <= lessThanOrEqual;
        }

        public static long MoveTowards(this long thisValue, long value, long maxDistanceDelta)
        {
            // Steps at most maxDistanceDelta toward value and lands on it when within reach; e.g.
            // 10 toward 3 by 4 gives 6, and 10 toward 8 by 4 gives 8.
            if (thisValue - maxDistanceDelta > value) return thisValue - maxDistanceDelta;
            if (thisValue + maxDistanceDelta < value) return thisValue + maxDistanceDelta;
            return value;
        }

        public static long Lerp(this long thisValue, long value, double amount)
        {
            // Interpolates in double without limiting amount; the cast truncates toward zero.
            return (long)(thisValue + (value - thisValue) * amount);
        }

        public static long Half(this long thisValue)
        {
            // Multiplies in double and truncates toward zero, so -3 gives -1, whereas -3 >> 1
            // would give -2.
            return (long)(thisValue * 0.5);
        }

        public static long Double(this long thisValue)
        {
            return thisValue << 1;
        }

        public static long Repeat(this long thisValue, long limit)
        {
            // thisValue >> 63 is all ones for a negative value and zero otherwise, so limit is
            // added only to a negative remainder; e.g. -3 with limit 5 is -3 + 5 = 2, and 7 gives
            // 2. A zero limit throws DivideByZeroException.
            return thisValue % limit + ((thisValue >> 63) & limit);
        }

        public static long RepeatBetween(this long thisValue, long min, long max)
        {
            // With min < max, the offset from min wraps, e.g. 23 between 10 and 20 gives 13; with
            // min > max it is measured down from min, so 23 with min 20 and max 10 gives 17.
            return min < max ?
                (thisValue - min).Repeat(max - min) + min :
                min - (thisValue - max).Repeat(min - max);
        }

        public static void Write(this long thisValue, byte[] bytes, ref int i)
        {
            // Writes eight bytes big-endian, most significant first, from i on and advances i by
            // 8, so bytes needs eight free slots from i.
            bytes[i++] = (byte)(thisValue >> 56);
            bytes[i++] = (byte)(thisValue >> 48);
            bytes[i++] = (byte)(thisValue >> 40);
            bytes[i++] = (byte)(thisValue >> 32);
            bytes[i++] = (byte)(thisValue >> 24);
            bytes[i++] = (byte)((thisValue >> 16) & 255);
            bytes[i++] = (byte)((thisValue >> 8) & 255);
            bytes[i++] = (byte)(thisValue & 255);
        }

        public static void Write(this long thisValue, byte[] bytes)
        {
            // Same byte order, written to bytes[0] through bytes[7].
            bytes[0] = (byte)(thisValue >> 56);
            bytes[1] = (byte)(thisValue >> 48);
            bytes[2] = (byte)(thisValue >> 40);
            bytes[3] = (byte)(thisValue >> 32);
            bytes[4] = (byte)(thisValue >> 24);
            bytes[5] = (byte)((thisValue >> 16) & 255);
            bytes[6] = (byte)((thisValue >> 8) & 255);
            bytes[7] = (byte)(thisValue & 255);
        }
    }
}
