using System.Text;

namespace DravaRix
{
    public static class XInt
    {
        /// <summary>
        /// Falling order with the subtractive pairs in between lets the greedy loop write standard
        /// forms: 1994 gives M, CM, XC, IV = MCMXCIV.
        /// </summary>
        private static readonly int[] _ROMAN_VALUES = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] _ROMAN_NUMERALS = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        /// <summary>
        /// The number in Roman numerals; zero and negative numbers stay in digits.
        /// </summary>
        public static string ToStringRoman(this int number)
        {
            if (number <= 0)
                return number.ToString();

            var output = new StringBuilder();
            for (int i = 0; i < _ROMAN_VALUES.Length; i++)
            {
                while (number >= _ROMAN_VALUES[i])
                {
                    output.Append(_ROMAN_NUMERALS[i]);
                    number -= _ROMAN_VALUES[i];
                }
            }
            return output.ToString();
        }

        public static int Abs(this int thisValue)
        {
            // In the default unchecked context -int.MinValue is int.MinValue, so that input comes
            // back negative.
            return thisValue > 0 ? thisValue : -thisValue;
        }

        public static int OrAtLeast(this int thisValue, int lowerBound)
        {
            return thisValue > lowerBound ? thisValue : lowerBound;
        }

        public static int OrAtMost(this int thisValue, int upperBound)
        {
            return thisValue < upperBound ? thisValue : upperBound;
        }

        public static int Repeat(this int thisValue, int limit)
        {
            // Wraps negatives too into 0..limit-1 for a positive limit: -1 with 6 gives 5. A limit
            // of 0 throws DivideByZeroException.
            int remainder = thisValue % limit;
            return remainder + ((remainder >> 31) & limit);
        }
    }
}
