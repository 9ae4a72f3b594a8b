using System.Collections.Generic;

namespace DravaRix {
    public static class XByte {
        /// <summary>
        /// Returns a value x amount of times.
        /// </summary>
        /// <param name="value">Thing to return.</param>
        /// <param name="count">Amount of times to return value.</param>
        public static IEnumerable<byte> Times(this byte value, int count) {
            while(count --> 0) yield return value;
        }
        public static bool IsPowerOf2(this byte value) {
            // ~value + 1 is the int negation of value. value & -value keeps the lowest set bit,
            // which equals value only when exactly one bit is set.
            return value != 0 && (value & ((~value) + 1)) == value;
        }
    }
}
