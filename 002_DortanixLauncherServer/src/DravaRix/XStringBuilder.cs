using System.Text;

namespace DravaRix
{
    public static class XStringBuilder
    {
        /// <summary>
        /// Appends the digits of a number without going through a string.
        /// </summary>
        public static StringBuilder AppendIntFast(this StringBuilder builder, int value) => builder.AppendLongFast(value);

        /// <summary>
        /// Appends the digits of a number without going through a string.
        /// </summary>
        public static StringBuilder AppendLongFast(this StringBuilder builder, long value)
        {
            if (value == long.MinValue)
                return builder.Append(value);
            if (value < 0)
            {
                builder.Append('-');
                value = -value;
            }
            var digits = new char[19];
            int count = 0;
            do
            {
                digits[count++] = (char)('0' + value % 10);
                value /= 10;
            } while (value > 0);
            while (count > 0)
                builder.Append(digits[--count]);
            return builder;
        }
    }
}
