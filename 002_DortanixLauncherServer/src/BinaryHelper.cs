/*
 * Renders a byte or short as 8 or 16 zero-padded binary digits, then passes that with a space and
 * -4 to XString.Insert.
 */
using System;

namespace DravaRix
{
    public static class BinaryHelper
    {
        public static string ToBinaryString(this byte thisValue) => XString.Insert(Convert.ToString(thisValue, 2).PadLeft(8, '0'), " ", -4);
        public static string ToBinaryString(this short thisValue) => XString.Insert(Convert.ToString(thisValue, 2).PadLeft(16, '0'), " ", -4);
    }
}
