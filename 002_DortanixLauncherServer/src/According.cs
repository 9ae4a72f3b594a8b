/*
 * Provides extension helpers in three groups: null-guarded evaluation chains, lazy builders that
 * turn loose values into sequences, and string conversion that tolerates null. The IfNonNull
 * overloads run one to three delegates in order. They stop at the first null and return a default,
 * a supplied value or a generated value. The And overloads are iterators or Concat chains, so
 * nothing is produced until the result is enumerated, and the longer forms reuse the shorter ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaRix
{
    public static class XObject
    {
        /// <summary>
        /// Runs the action only for a non-null obj; a null obj is skipped without a call.
        /// </summary>
        public static void IfNonNull<T>(this T obj, Action<T> action)
            where T : class
        {
            if (obj != null) action(obj);
        }
        /// <summary>
        /// Returns default(TValue) when obj is null, which is null for reference results and zero
        /// or false for value types, so the caller cannot tell a null obj from an evaluation that
        /// yields that default.
        /// </summary>
        public static TValue IfNonNull<T, TValue>(this T obj, Func<T, TValue> evaluation)
            where T : class
        {
            return obj != null ? evaluation(obj) : default;
        }
        /// <summary>
        /// Example: "abc".IfNonNull(s =&gt; s.Length, -1) gives 3, while a null string gives -1.
        /// </summary>
        public static TValue IfNonNull<T, TValue>(this T obj, Func<T, TValue> evaluation, TValue defaultValue)
            where T : class
        {
            return obj != null ? evaluation(obj) : defaultValue;
        }
        /// <summary>
        /// The generator is called only on the null path, so a fallback that is costly to build is
        /// never made when obj has a value.
        /// </summary>
        public static TValue IfNonNull<T, TValue>(this T obj, Func<T, TValue> evaluation, Func<TValue> defaultValueGenerator)
            where T : class
        {
            return obj != null ? evaluation(obj) : defaultValueGenerator();
        }
        /// <summary>
        /// Two-step chain: evaluation runs only on a non-null obj, and the action runs only if that
        /// intermediate result is also non-null; T2 is limited to reference types so this second
        /// check is meaningful.
        /// </summary>
        public static void IfNonNull<T1, T2>(this T1 obj, Func<T1, T2> evaluation, Action<T2> action)
            where T1 : class
            where T2 : class
        {
            if (obj != null)
            {
                T2 result = evaluation(obj);
                if (result != null) action(result);
            }
        }
        /// <summary>
        /// Each delegate is invoked at most once, and a null at either step falls through to
        /// default(TValue).
        /// </summary>
        public static TValue IfNonNull<T1, T2, TValue>(this T1 obj, Func<T1, T2> evaluation1, Func<T2, TValue> evaluation2)
            where T1 : class
            where T2 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null) return evaluation2(result);
            }
            return default;
        }
        public static TValue IfNonNull<T1, T2, TValue>(this T1 obj, Func<T1, T2> evaluation1, Func<T2, TValue> evaluation2, TValue defaultValue)
            where T1 : class
            where T2 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null) return evaluation2(result);
            }
            return defaultValue;
        }
        public static TValue IfNonNull<T1, T2, TValue>(this T1 obj, Func<T1, T2> evaluation1, Func<T2, TValue> evaluation2, Func<TValue> defaultValueGenerator)
            where T1 : class
            where T2 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null) return evaluation2(result);
            }
            return defaultValueGenerator();
        }
        /// <summary>
        /// Three-step chain: obj, then evaluation1's result, then evaluation2's result must each be
        /// non-null before the next delegate runs, and the first null ends the call with no action.
        /// </summary>
        public static void IfNonNull<T1, T2, T3>(this T1 obj, Func<T1, T2> evaluation1, Func<T2, T3> evaluation2, Action<T3> action)
            where T1 : class
            where T2 : class
            where T3 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null)
                {
                    T3 result2 = evaluation2(result);
                    if (result2 != null) action(result2);
                }
            }
        }
        /// <summary>
        /// For a.B.C, a null B skips evaluation2 and evaluation3 and returns default(TValue).
        /// </summary>
        public static TValue IfNonNull<T1, T2, T3, TValue>(this T1 obj, Func<T1, T2> evaluation1, Func<T2, T3> evaluation2, Func<T3, TValue> evaluation3)
            where T1 : class
            where T2 : class
            where T3 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null)
                {
                    T3 result2 = evaluation2(result);
                    if (result2 != null) return evaluation3(result2);
                }
            }
            return default;
        }
        public static TValue IfNonNull<T1, T2, T3, TValue>(this T1 obj, Func<T1, T2> evaluation1, Func<T2, T3> evaluation2, Func<T3, TValue> evaluation3, TValue defaultValue)
            where T1 : class
            where T2 : class
            where T3 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null)
                {
                    T3 result2 = evaluation2(result);
                    if (result2 != null) return evaluation3(result2);
                }
            }
            return defaultValue;
        }
        public static TValue IfNonNull<T1, T2, T3, TValue>(this T1 obj, Func<T1, T2> evaluation1,  Func<T2, T3> evaluation2, Func<T3, TValue> evaluation3, Func<TValue> defaultValueGenerator)
            where T1 : class
            where T2 : class
            where T3 : class
        {
            if (obj != null)
            {
                T2 result = evaluation1(obj);
                if (result != null)
                {
                    T3 result2 = evaluation2(result);
                    if (result2 != null) return evaluation3(result2);
                }
            }
            return defaultValueGenerator();
        }
        /// <summary>
        /// Because this uses yield return, nothing is produced until the sequence is enumerated,
        /// and each enumeration starts again from the first element.
        /// </summary>
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement)
        {
            yield return firstElement;
            yield return secondElement;
        }
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement, T thirdElement)
        {
            yield return firstElement;
            yield return secondElement;
            yield return thirdElement;
        }
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement, T thirdElement, T fourthElement)
        {
            yield return firstElement;
            yield return secondElement;
            yield return thirdElement;
            yield return fourthElement;
        }
        /// <summary>
        /// With a null or empty rest this returns exactly the four-element sequence; otherwise the
        /// extras follow the fourth element in array order.
        /// </summary>
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement, T thirdElement, T fourthElement, params T[] rest)
        {
            if (rest == null || rest.Length == 0) return firstElement.And(secondElement, thirdElement, fourthElement);
            return firstElement.And(secondElement, thirdElement, fourthElement).Concat(rest);
        }
        /// <summary>
        /// A null rest is treated as empty rather than passed to Concat, which throws on a null
        /// argument.
        /// </summary>
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement, IEnumerable<T> rest)
        {
            if (rest == null) return firstElement.And(secondElement);
            return firstElement.And(secondElement).Concat(rest);
        }
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement, T thirdElement, IEnumerable<T> rest)
        {
            if (rest == null) return firstElement.And(secondElement, thirdElement);
            return firstElement.And(secondElement, thirdElement).Concat(rest);
        }
        public static IEnumerable<T> And<T>(this T firstElement, T secondElement, T thirdElement, T fourthElement, IEnumerable<T> rest)
        {
            if (rest == null) return firstElement.And(secondElement, thirdElement, fourthElement);
            return firstElement.And(secondElement, thirdElement, fourthElement).Concat(rest);
        }
        /// <summary>
        /// Example: 1.And(new[] { 2, 3 }) enumerates 1, 2, 3; with a null rest it enumerates just
        /// 1.
        /// </summary>
        public static IEnumerable<T> And<T>(this T firstElement, IEnumerable<T> rest)
        {
            if (rest == null) return firstElement.Enumerated();
            return firstElement.Enumerated().Concat(rest);
        }
        /// <summary>
        /// Wraps a single value, null included, in a one-element lazy sequence.
        /// </summary>
        public static IEnumerable<T> Enumerated<T>(this T element)
        {
            yield return element;
        }
        /// <summary>
        /// For a null obj this returns the literal text "null", where ToStringOrNull returns a null
        /// reference and ToStringOrEmpty an empty string; for non-nullable value types the null
        /// test is always false.
        /// </summary>
        public static string ToStringEvenIfNull<T>(this T obj)
        {
            return obj == null ? "null" : obj.ToString();
        }
        public static string ToStringOrNull<T>(this T obj)
        {
            return obj == null ? null : obj.ToString();
        }
        public static string ToStringOrEmpty<T>(this T obj)
        {
            return obj == null ? string.Empty : obj.ToString();
        }
    }
}
