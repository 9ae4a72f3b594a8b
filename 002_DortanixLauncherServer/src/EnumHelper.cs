/*
 * Helpers that turn enum types into arrays or sequences of values and names, either as a
 * contiguous numeric range between two members or as every declared member. The range helpers come
 * in 8-, 16- and 32-bit forms that read the endpoints through IConvertible, and each Names helper
 * builds on one of them or on GetValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaRix
{
    public static class EnumHelper
    {
        /// <summary>
        /// The count is last - first + 1, so 3 through 6 gives 3, 4, 5, 6; Cast turns each int into
        /// T, so numbers with no named member are included too.
        /// </summary>
        public static T[] Through32bit<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => Enumerable.Range(first.ToInt32(null), 1 + last.ToInt32(null) - first.ToInt32(null)).Cast<T>().ToArray();
        public static T[] Through16bit<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable
        {
            // Endpoints must fit in a short; if last is first - 1 the array is empty, and a lower
            // last gives a negative size, which throws OverflowException.
            short start = first.ToInt16(null);
            short[] values = new short[1 + last.ToInt16(null) - start];
            for (int i = 0; i < values.Length; i++) values[i] = start++;
            T[] result = new T[values.Length];
            // Array.Copy puts each short into the T slot at the same index, so 10 through 12
            // yields the T values 10, 11, 12.
            Array.Copy(values, result, values.Length);
            return result;
        }
        public static T[] Through<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable
        {
            // Same scheme with bytes: first 2 and last 5 give a length of 1 + 5 - 2 = 4 and values
            // 2, 3, 4, 5.
            byte start = first.ToByte(null);
            byte[] values = new byte[1 + last.ToByte(null) - start];
            // start is incremented once more after the last element is written, so it may wrap
            // past 255 without changing any stored value.
            for (int i = 0; i < values.Length; i++) values[i] = start++;
            T[] result = new T[values.Length];
            Array.Copy(values, result, values.Length);
            return result;
        }
        /// <summary>
        /// Both read the declared members of T through reflection; a T that is not an enum makes
        /// GetEnumValues throw.
        /// </summary>
        public static IEnumerable<T> GetValues<T>() where T : struct, IConvertible, IFormattable, IComparable => typeof(T).GetEnumValues() as IEnumerable<T>;
        public static T[] GetValuesArray<T>() where T : struct, IConvertible, IFormattable, IComparable => typeof(T).GetEnumValues() as T[];
        public static IEnumerable<string> GetNames<T>() where T : struct, IConvertible, IFormattable, IComparable => GetValues<T>().Select(t => t.ToString());
        public static string[] GetNamesArray<T>() where T : struct, IConvertible, IFormattable, IComparable => GetValues<T>().Select(t => t.ToString()).ToArray();
        /// <summary>
        /// The delegate replaces the default ToString so a caller can map each member to its own
        /// label.
        /// </summary>
        public static IEnumerable<string> GetNames<T>(Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => GetValues<T>().Select(t => toString.Invoke(t));
        public static string[] GetNamesArray<T>(Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => GetValues<T>().Select(t => toString.Invoke(t)).ToArray();
        /// <summary>
        /// Unsuffixed Names helpers use the byte-based Through, so endpoints above 255 need the
        /// 16bit or 32bit forms.
        /// </summary>
        public static IEnumerable<string> NamesThrough<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => first.Through(last).Select(t => t.ToString());
        public static string[] NamesArrayThrough<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => first.Through(last).Select(t => t.ToString()).ToArray();
        public static IEnumerable<string> NamesThrough<T>(this T first, T last, Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => first.Through(last).Select(toString);
        public static string[] NamesArrayThrough<T>(this T first, T last, Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => first.Through(last).Select(toString).ToArray();
        public static IEnumerable<string> NamesThrough16bit<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => first.Through16bit(last).Select(t => t.ToString());
        public static string[] NamesArrayThrough16bit<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => first.Through16bit(last).Select(t => t.ToString()).ToArray();
        public static IEnumerable<string> NamesThrough16bit<T>(this T first, T last, Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => first.Through16bit(last).Select(toString);
        public static string[] NamesArrayThrough16bit<T>(this T first, T last, Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => first.Through16bit(last).Select(toString).ToArray();
        public static IEnumerable<string> NamesThrough32bit<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => first.Through32bit(last).Select(t => t.ToString());
        public static string[] NamesArrayThrough32bit<T>(this T first, T last) where T : struct, IConvertible, IFormattable, IComparable => first.Through32bit(last).Select(t => t.ToString()).ToArray();
        public static IEnumerable<string> NamesThrough32bit<T>(this T first, T last, Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => first.Through32bit(last).Select(toString);
        public static string[] NamesArrayThrough32bit<T>(this T first, T last, Func<T, string> toString) where T : struct, IConvertible, IFormattable, IComparable => first.Through32bit(last).Select(toString).ToArray();
        /// <summary>
        /// Counts declared members, not the span between the lowest and highest value.
        /// </summary>
        public static int GetValueCount<T>() where T : struct, IConvertible, IFormattable, IComparable => Enum.GetValues(typeof(T)).Length;
        /// <summary>
        /// Max and min take the last and first entry in GetEnumValues order, which sorts by
        /// unsigned magnitude, so a negative member counts as the largest.
        /// </summary>
        public static T GetMaxValue<T>() where T : struct, IConvertible, IFormattable, IComparable => GetValuesArray<T>().Last();
        public static T GetMinValue<T>() where T : struct, IConvertible, IFormattable, IComparable => ((T[])typeof(T).GetEnumValues()).First();
    }
}
