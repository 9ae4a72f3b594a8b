/*
 * Provides LINQ-style helpers for any sequence: index searches by predicate, a TimeSpan total and
 * a filtered projection through a try-pattern delegate. The overloads with extra parameters wrap
 * the predicate in a closure and forward to the single-predicate version.
 */
using System;
using System.Collections.Generic;

namespace DravaRix
{
    /// <summary>
    /// Tries to turn an input into an output; false when there is none.
    /// </summary>
    public delegate bool TryFunc<TIn, TOut>(TIn input, out TOut output);

    public static class XEnumerable
    {
        /// <summary>
        /// Runs the action at once on every item, in enumeration order; a null sequence throws when
        /// the loop starts.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// Stops at the first match, so later items are never read; for example, a predicate that
        /// first holds on the third item gives 2. It returns -1 on an empty sequence or when
        /// nothing matches.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Predicate<T> predicate)
        {
            int i = 0;
            foreach (var item in items)
            {
                if (predicate(item))
                    return i;
                i++;
            }
            return -1;
        }

        public static int IndexOf<T, TParam>(this IEnumerable<T> items, Func<T, TParam, bool> predicate, TParam param)
        {
            return items.IndexOf(item => predicate(item, param));
        }

        public static int IndexOf<T, TParam1, TParam2>(this IEnumerable<T> items, Func<T, TParam1, TParam2, bool> predicate, TParam1 param1, TParam2 param2)
        {
            return items.IndexOf(item => predicate(item, param1, param2));
        }

        /// <summary>
        /// Unlike IndexOf, this reads the whole sequence and keeps overwriting the last matching
        /// position, so the final match wins; it returns -1 when nothing matches.
        /// </summary>
        public static int LastIndexOf<T>(this IEnumerable<T> items, Predicate<T> predicate)
        {
            int i = 0, last = -1;
            foreach (var item in items)
            {
                if (predicate(item))
                    last = i;
                i++;
            }
            return last;
        }

        public static int LastIndexOf<T, TParam>(this IEnumerable<T> items, Func<T, TParam, bool> predicate, TParam param)
        {
            return items.LastIndexOf(item => predicate(item, param));
        }

        public static int LastIndexOf<T, TParam1, TParam2>(this IEnumerable<T> items, Func<T, TParam1, TParam2, bool> predicate, TParam1 param1, TParam2 param2)
        {
            return items.LastIndexOf(item => predicate(item, param1, param2));
        }

        /// <summary>
        /// Starts from zero, so an empty sequence gives TimeSpan.Zero; a total beyond the TimeSpan
        /// range throws OverflowException.
        /// </summary>
        public static TimeSpan Sum(this IEnumerable<TimeSpan> spans)
        {
            var total = TimeSpan.Zero;
            foreach (var span in spans)
                total += span;
            return total;
        }

        /// <summary>
        /// The outputs of the inputs that have one.
        /// </summary>
        public static IEnumerable<TOut> TrySelect<TIn, TOut>(this IEnumerable<TIn> items, TryFunc<TIn, TOut> selector)
        {
            // This is lazy because of yield: the selector runs only as the result is enumerated,
            // and again on every new enumeration.
            foreach (var item in items)
            {
                if (selector(item, out var output))
                    yield return output;
            }
        }
    }
}
