/*
 * Extension methods that work on List<T>, IList<T> and non-generic IList. They update elements in
 * place by predicate, repair elements against a correcting function while logging a warning, and
 * pair up consecutive elements into groups of two to four padded with default. They also treat a
 * list as a set (add-if-missing, add-or-update), remove elements with a dispose callback or by
 * swapping in the last element, bulk-write values into a range, read ranges lazily, format
 * elements as text, and do bounds-checked lookups. The methods are independent and share only the
 * warning text used by the Validate overloads. The range methods cap the end of a range at Count,
 * but a start index must already lie inside the list.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace DravaRix
{
    public static class XList
    {
        /// <summary>
        /// Arguments are the element index, its old value and its replacement; all three Validate
        /// overloads format their warnings with it.
        /// </summary>
        private static readonly string _INVALID_ELEMENT_FORMAT = "Element at index {0} is invalid. Changing it from '{1}' to '{2}'.";

        /// <summary>
        /// Replaces each element the predicate accepts with setter's result for that element,
        /// testing in index order; setter sees the old value.
        /// </summary>
        public static void SetWhere<T>(this List<T> arr, Func<T, bool> predicate, Func<T, T> setter)
        {
            for (int i = 0; i < arr.Count; i++)
                if (predicate(arr[i]))
                    arr[i] = setter(arr[i]);
        }

        /// <summary>
        /// Like the other SetWhere, but the predicate also receives the index, so (x, i) =&gt; i %
        /// 2 == 0 touches only even positions.
        /// </summary>
        public static void SetWhere<T>(this List<T> arr, Func<T, int, bool> predicate, Func<T, T> setter)
        {
            for (int i = 0; i < arr.Count; i++)
                if (predicate(arr[i], i))
                    arr[i] = setter(arr[i]);
        }

        /// <summary>
        /// Lazily yields the positions of matching elements; Count and the elements are read as
        /// enumeration proceeds, so changes made meanwhile are seen.
        /// </summary>
        public static IEnumerable<int> IndicesWhere<T>(this List<T> arr, Func<T, bool> predicate)
        {
            for (int i = 0; i < arr.Count; i++)
                if (predicate(arr[i]))
                    yield return i;
        }

        /// <summary>
        /// Runs getCorrectValue on each element, compares with EqualityComparer&lt;T&gt;.Default,
        /// and only on a difference logs and stores the corrected value; equal elements are neither
        /// logged nor written.
        /// </summary>
        public static void Validate<T>(this List<T> arr, Func<T, T> getCorrectValue, Action<object> logWarning)
        {
            Func<T, T, bool> equals = EqualityComparer<T>.Default.Equals;
            for (int i = 0; i < arr.Count; i++)
            {
                T validValue = getCorrectValue(arr[i]);
                if (!equals(arr[i], validValue))
                {
                    // The warning is built before the assignment so it still shows the old value.
                    logWarning(string.Format(_INVALID_ELEMENT_FORMAT, i, arr[i], validValue));
                    arr[i] = validValue;
                }
            }
        }

        /// <summary>
        /// Same repair from startAtIndex to the end of the list; a start at or past Count does
        /// nothing.
        /// </summary>
        public static void Validate<T>(this List<T> arr, int startAtIndex, Func<T, T> getCorrectValue, Action<object> logWarning)
        {
            Func<T, T, bool> equals = EqualityComparer<T>.Default.Equals;
            for (int i = startAtIndex; i < arr.Count; i++)
            {
                T validValue = getCorrectValue(arr[i]);
                if (!equals(arr[i], validValue))
                {
                    logWarning(string.Format(_INVALID_ELEMENT_FORMAT, i, arr[i], validValue));
                    arr[i] = validValue;
                }
            }
        }

        public static void Validate<T>(this List<T> arr, int startAtIndex, int count, Func<T, T> getCorrectValue, Action<object> logWarning)
        {
            Func<T, T, bool> equals = EqualityComparer<T>.Default.Equals;
            // Turns count into an exclusive end index, startAtIndex + count, passed through
            // OrAtMost with arr.Count so the loop stays inside the list; e.g. start 3, count 10 on
            // 8 elements checks indices 3 to 7.
            count = (count + startAtIndex).OrAtMost(arr.Count);
            for (int i = startAtIndex; i < count; i++)
            {
                T validValue = getCorrectValue(arr[i]);
                if (!equals(arr[i], validValue))
                {
                    logWarning(string.Format(_INVALID_ELEMENT_FORMAT, i, arr[i], validValue));
                    arr[i] = validValue;
                }
            }
        }

        /// <summary>
        /// Yields one combiner result per consecutive pair, (0,1), (2,3) and so on; with an odd
        /// count the last element is paired with default(T), and an empty list yields nothing.
        /// </summary>
        public static IEnumerable<TGroup> AsGroupsOf2<T, TGroup>(this List<T> arr, Func<T, T, TGroup> combiner)
        {
            int count = arr.Count - 1;
            int i = 0;
            // i advances twice per pass, once by ++i inside the call and once by i + 1; C#
            // evaluates arguments left to right, so arr[i] is read before ++i. With 5 elements
            // count is 4: pairs (0,1) and (2,3), then i is 4.
            for (; i < count; i = i + 1)
                yield return combiner(arr[i], arr[++i]);

            // i equals count only when one element is left over; with an even number of elements
            // the loop ends at i = count + 1.
            if (i == count)
                yield return combiner(arr[i], default);
        }

        /// <summary>
        /// Groups consecutive elements in threes; a trailing group of one or two is padded with
        /// default(T).
        /// </summary>
        public static IEnumerable<TGroup> AsGroupsOf3<T, TGroup>(this List<T> arr, Func<T, T, T, TGroup> combiner)
        {
            int count = arr.Count - 2;
            int i = 0;
            for (; i < count; i = i + 1)
                yield return combiner(arr[i], arr[++i], arr[++i]);

            // After the loop, i - count is 0 when two elements remain, 1 when one remains and 2
            // when none do; e.g. 8 elements give count 6, groups at 0 and 3, then i = 6 and
            // (arr[6], arr[7], default).
            switch (i - count)
            {
                case 0: yield return combiner(arr[i], arr[++i], default);
                    break;
                case 1: yield return combiner(arr[i], default, default);
                    break;
            }
        }

        /// <summary>
        /// Groups of four, built the same way as AsGroupsOf3; one to three leftover elements are
        /// padded with default(T).
        /// </summary>
        public static IEnumerable<TGroup> AsGroupsOf4< T, TGroup > ( this List< T > arr, Func< T, T, T, T, TGroup > combiner )
        {
            int count = arr.Count - 3;
            int i = 0;
            for (; i < count; i = i + 1)
                yield return combiner(arr[i], arr[++i], arr[++i], arr[++i]);

            // i - count is 0, 1 or 2 for three, two or one leftover elements, and 3 when the count
            // divides by four; e.g. 5 elements give count 2, one full group, then i = 4 and
            // (arr[4], default, default, default).
            switch (i - count)
            {
                case 0: yield return combiner(arr[i], arr[++i], arr[++i], default);
                    break;
                case 1: yield return combiner(arr[i], arr[++i], default, default);
                    break;
                case 2: yield return combiner(arr[i], default, default, default);
                    break;
            }
        }

        // LIST AS SET METHODS:
        public static void AddIfNonNull<T>(this List<T> list, T item)
        {
            // For a non-nullable value type T the comparison with null is always true, so the item
            // is always added.
            if (item != null)
                list.Add(item);
        }

        public static void AddIfMissing<T>(this List<T> list, T item)
        {
            if (!list.Contains(item))
                list.Add(item);
        }

        /// <summary>
        /// Equality is decided by isEqual(item, member); the first match stops the scan without
        /// adding.
        /// </summary>
        public static void AddIfMissing<T>(this List<T> list, T item, Func<T, T, bool> isEqual)
        {
            foreach (T member in list)
                if (isEqual(item, member))
                    return;
            list.Add(item);
        }

        public static void AddIfNonNullAndMissing<T>(this List<T> list, T item)
        {
            if (item != null && !list.Contains(item))
                list.Add(item);
        }

        public static void AddIfNonNullAndMissing<T>(this List<T> list, T item, Func<T, T, bool> isEqual)
        {
            if (item == null)
                return;
            foreach (T member in list)
                if (isEqual(item, member))
                    return;
            list.Add(item);
        }

        /// <summary>
        /// Replaces the first element isEqual matches with item itself, or appends item when none
        /// match; later matches are left alone.
        /// </summary>
        public static void AddOrUpdate<T>(this List<T> list, T item, Func<T, T, bool> isEqual)
        {
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                if (isEqual(item, list[i]))
                {
                    list[i] = item;
                    return;
                }
            }
            list.Add(item);
        }

        /// <summary>
        /// Mutates the first element the predicate accepts through update; if none matches, a new
        /// T() is passed to update and appended. For a struct T, update receives a copy of the list
        /// element.
        /// </summary>
        public static void AddOrUpdate<T>(this List<T> list, Func<T, bool> predicate, Action<T> update) where T : new()
        {
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                if (predicate(list[i]))
                {
                    update(list[i]);
                    return;
                }
            }

            T item = new T();
            update(item);
            list.Add(item);
        }

        /// <summary>
        /// Like the new() overload, but a missing item comes from constructor and is appended as
        /// returned, without a call to update.
        /// </summary>
        public static void AddOrUpdate<T>(this List<T> list, Func<T, bool> predicate, Func<T> constructor, Action<T> update)
        {
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                if (predicate(list[i]))
                {
                    update(list[i]);
                    return;
                }
            }

            list.Add(constructor());
        }
        // LIST AS SET METHODS ^^^

        // LIST AS COLLECTION METHODS:
        public static T Find<T, TParam>(this List<T> list, Func<T, TParam, bool> predicate, TParam param)
        {
            // i holds Count, read once. The extra arguments go to the predicate on each call, so
            // it can take state as parameters rather than captured variables. With no match the
            // result is default(T), the same as a matching default element.
            for (int i = list.Count, j = 0; j < i; j++)
                if (predicate(list[j], param))
                    return list[j];
            return default;
        }

        public static T Find<T, TParam1, TParam2>(this List<T> list, Func<T, TParam1, TParam2, bool> predicate, TParam1 param1, TParam2 param2)
        {
            for (int i = list.Count, j = 0; j < i; j++)
                if (predicate(list[j], param1, param2))
                    return list[j];
            return default;
        }

        public static T Find<T, TParam1, TParam2, TParam3>(this List<T> list, Func<T, TParam1, TParam2, TParam3, bool> predicate, TParam1 param1, TParam2 param2, TParam3 param3)
        {
            for (int i = list.Count, j = 0; j < i; j++)
                if (predicate(list[j], param1, param2, param3))
                    return list[j];
            return default;
        }

        /// <summary>
        /// Wraps List.RemoveAll so each element the predicate accepts is passed to dispose as it is
        /// tested, and is then removed; returns the number removed.
        /// </summary>
        public static int RemoveAll<T>(this List<T> list, Predicate<T> predicate, Action<T> dispose)
        {
            return list.RemoveAll(t =>
            {
                if (predicate(t))
                {
                    dispose(t);
                    return true;
                }

                return false;
            });
        }

        /// <summary>
        /// Calls dispose on every element in order, then empties the list; if dispose throws, Clear
        /// is never reached and the list keeps its elements.
        /// </summary>
        public static void Clear<T>(this List<T> list, Action<T> dispose)
        {
            list.ForEach(dispose);
            list.Clear();
        }

        /// <summary>
        /// Removes in O(1) by copying the last element into index and dropping the tail, so order
        /// changes; e.g. removing index 1 from [a, b, c, d] gives [a, d, c].
        /// </summary>
        public static void RemoveAtUnordered<T>(this List<T> list, int index)
        {
            list[index] = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
        }

        /// <summary>
        /// Same swap-with-last removal, applied to the first occurrence of target found by IndexOf.
        /// </summary>
        public static void RemoveFast<T>(this List<T> list, T target)
        {
            int index = list.IndexOf(target);
            list[index] = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
        }

        /// <summary>
        /// index marks the last kept slot. Each found item's slot is overwritten with that element,
        /// and the tail is cut once at the end. E.g. removing {b} from [a, b, c, d, e] puts e into
        /// b's slot, index drops to 3, and the cut leaves [a, e, c, d].
        /// </summary>
        public static void RemoveRangeUnordered<T>(this List<T> list, IEnumerable<T> range)
        {
            int index = list.Count - 1;
            foreach (T item in range)
            {
                int i = list.IndexOf(item);
                // i <= index skips matches in the tail region, which only holds copies already
                // moved forward; items not found are skipped too.
                if (i >= 0 && i <= index)
                    list[i] = list[index--];
            }
            list.RemoveRange(index + 1, list.Count - index - 1);
        }

        /// <summary>
        /// Removes the first occurrence of each item while keeping order; each Remove is a linear
        /// search plus a shift.
        /// </summary>
        public static void RemoveRange<T>(this List<T> list, IEnumerable<T> range)
        {
            foreach (T item in range)
                list.Remove(item);
        }
        // LIST AS COLLECTION METHODS ^^^

        // ARRAY/LIST MEMBER SETTERS:
        public static TList WriteNulls<TList>(this TList arr, int amount) where TList : IList
        {
            // Nulls the first amount slots, capped at Count. The list is typed as non-generic
            // IList so null can be assigned, and it is returned for chaining.
            if (amount > arr.Count) amount = arr.Count;
            for (int i = 0; i < amount; i++)
            {
                arr[i] = null;
            }
            return arr;
        }

        /// <summary>
        /// amount becomes an exclusive end capped at Count; e.g. index 2, amount 5 on 4 slots nulls
        /// slots 2 and 3.
        /// </summary>
        public static TList WriteNulls<TList>(this TList arr, int destinationIndex, int amount) where TList : IList
        {
            int count = destinationIndex;
            amount += destinationIndex;
            if (amount > arr.Count) amount = arr.Count;
            while (count < amount)
            {
                arr[count++] = null;
            }
            return arr;
        }

        public static IList<T> Write<T>(this IList<T> arr, T value, int amount)
        {
            if (amount > arr.Count) amount = arr.Count;
            for (int i = 0; i < amount; i++)
            {
                arr[i] = value;
            }
            return arr;
        }

        public static IList<T> Write<T>(this IList<T> arr, T value, int destinationIndex, int amount)
        {
            int count = destinationIndex;
            amount += destinationIndex;
            if (amount > arr.Count) amount = arr.Count;
            while (count < amount)
            {
                arr[count++] = value;
            }
            return arr;
        }

        /// <summary>
        /// Calls generator once per written slot, so each slot gets its own result.
        /// </summary>
        public static TList Write<T, TList>(this TList arr, Func<T> generator, int amount) where TList : IList<T>
        {
            if (amount > arr.Count) amount = arr.Count;
            for (int i = 0; i < amount; i++)
            {
                arr[i] = generator();
            }
            return arr;
        }

        public static TList Write<T, TList>(this TList arr, Func<T> generator, int destinationIndex, int amount) where TList : IList<T>
        {
            int count = destinationIndex;
            amount += destinationIndex;
            if (amount > arr.Count) amount = arr.Count;
            while (count < amount)
            {
                arr[count++] = generator();
            }
            return arr;
        }

        /// <summary>
        /// Copies source into the front of arr until amount slots are filled or source ends. One
        /// element past the last written is still pulled from source before the check returns.
        /// </summary>
        public static TList Write<T, TList>(this TList arr, IEnumerable<T> source, int amount) where TList : IList<T>
        {
            int i = 0;
            if (amount > arr.Count) amount = arr.Count;
            foreach (T value in source)
            {
                if (i >= amount) return arr;
                arr[i++] = value;
            }
            return arr;
        }

        /// <summary>
        /// Writes from source starting at index and advances index by the number written, so
        /// successive calls append; amount is capped to the slots left after index. E.g. index 6,
        /// amount 5, Count 8 writes slots 6 and 7 and leaves index at 8.
        /// </summary>
        public static TList Write<T, TList>(this TList arr, IEnumerable<T> source, ref int index, int amount) where TList : IList<T>
        {
            int i = 0;
            if (amount > arr.Count - index) amount = arr.Count - index;
            foreach (T value in source)
            {
                // The post-increment counts pulled elements, so the check fires on the first
                // element past amount.
                if (i++ >= amount) return arr;
                arr[index++] = value;
            }
            return arr;
        }

        public static TList Write<T, TList>(this TList arr, IEnumerable<T> source, int destinationIndex, int amount) where TList : IList<T>
        {
            int i = destinationIndex;
            amount += destinationIndex;
            if (amount > arr.Count) amount = arr.Count;
            foreach (T value in source)
            {
                if (i >= amount) return arr;
                arr[i++] = value;
            }
            return arr;
        }

        public static TList Write<TList>(this TList arr, IEnumerable source, int amount) where TList : IList<object>
        {
            int i = 0;
            if (amount > arr.Count) amount = arr.Count;
            foreach (object value in source)
            {
                if (i >= amount) return arr;
                arr[i++] = value;
            }
            return arr;
        }

        public static TList Write<TList>(this TList arr, IEnumerable source, int destinationIndex, int amount) where TList : IList<object>
        {
            int i = destinationIndex;
            amount += destinationIndex;
            if (amount > arr.Count) amount = arr.Count;
            foreach (object value in source)
            {
                if (i >= amount) return arr;
                arr[i++] = value;
            }
            return arr;
        }

        // READ METHODS:
        public static IEnumerable<T> Read<T>(this IList<T> arr, int startIndex, int amount)
        {
            // amount becomes an exclusive end capped at Count; since iterator bodies run lazily,
            // this happens when enumeration starts.
            amount += startIndex;
            if (amount > arr.Count) amount = arr.Count;
            for (int i = startIndex; i < amount; i++)
            {
                yield return arr[i];
            }
        }

        /// <summary>
        /// Count is re-read each step, so elements added during enumeration are also yielded.
        /// </summary>
        public static IEnumerable<T> Read<T>(this IList<T> arr, int startIndex)
        {
            for (int i = startIndex; i < arr.Count; i++)
            {
                yield return arr[i];
            }
        }

        public static IEnumerable Read(this IList arr, int startIndex, int amount)
        {
            amount += startIndex;
            if (amount > arr.Count) amount = arr.Count;
            for (int i = startIndex; i < amount; i++)
            {
                yield return arr[i];
            }
        }

        public static IEnumerable Read(this IList arr, int startIndex)
        {
            for (int i = startIndex; i < arr.Count; i++)
            {
                yield return arr[i];
            }
        }

        /// <summary>
        /// Builds start, then the elements joined by separator, then end. A negative length walks
        /// backwards from startIndex, e.g. startIndex 5, length -3 reads 5, 4, 3. Null elements
        /// print as empty text, and a null list gives the text null.
        /// </summary>
        public static string ToArrayString(this IList arr, string separator, string start, string end, int startIndex, int length)
        {
            if (arr != null)
            {
                StringBuilder output = new StringBuilder(start, length.Abs() * 5);
                int step = 1;
                if (length < 0)
                {
                    length = -length;
                    step = -1;
                }
                for (int i = 0; i < length; i++)
                {
                    output.Append(arr[startIndex + i * step]?.ToString() + separator);
                }
                // A separator follows every element, so the last one is trimmed; the trim only
                // happens when the output is longer than one separator.
                if (output.Length > separator.Length)
                {
                    output.Length -= separator.Length;
                }
                output.Append(end);
                return output.ToString();
            }
            else return "null";
        }
        // READ METHODS ^^^

        public static bool TryGetValue<T>(this List<T> arr, Func<T, bool> predicate, out T value)
        {
            // value is set before each test so it already holds the match on success; with no
            // match it is reset to default and false is returned.
            for (int i = 0; i < arr.Count; i++)
            {
                value = arr[i];
                if (predicate(value))
                    return true;
            }

            value = default;
            return false;
        }

        public static bool TryGetValue<T>(this List<T> arr, int index, out T value)
        {
            if (index < 0 || index >= arr.Count)
            {
                value = default;
                return false;
            }

            value = arr[index];
            return true;
        }

        /// <summary>
        /// True only for an in-range, non-null element; an in-range null still sets value to null.
        /// </summary>
        public static bool TryGetNonNull<T>(this List<T> arr, int index, out T value)
        {
            if (index < 0 || index >= arr.Count)
            {
                value = default;
                return false;
            }

            value = arr[index];
            return value != null;
        }

        public static void IfNonNull<T>(this List<T> arr, int index, Action<T> action)
        {
            if (index >= 0 && index < arr.Count)
            {
                T value = arr[index];
                // ReferenceEquals boxes a value-type element, so for structs the action runs for
                // every in-range index; for reference types it skips null without using any
                // overloaded == operator.
                if (!ReferenceEquals(value, null))
                    action(value);
            }
        }

        public static void IfInRange<T>(this List<T> arr, int index, Action<T> action)
        {
            if (index >= 0 && index < arr.Count)
                action(arr[index]);
        }

        public static TData SelectNonNullIfInRange<T, TData>(this T[] arr, int index, Func<T, TData> selector)
        {
            if (index >= 0 && index < arr.Length)
            {
                T value = arr[index];
                if (!ReferenceEquals(value, null))
                    return selector(value);
            }
            return default;
        }

        public static bool InRange<T>(this List<T> arr, int index)
        {
            return index >= 0 && index < arr.Count;
        }

        public static bool InRangeAndNonNull<T>(this List<T> arr, int index)
        {
            // The element is read only after both bounds checks pass.
            return index >= 0 && index < arr.Count && arr[index] != null;
        }

        public static T GetIfInRange<T>(this List<T> arr, int index)
        {
            return index >= 0 && index < arr.Count ? arr[index] : default;
        }
    }
}
