/*
 * Extension and helper methods over plain arrays cover several jobs: grouping elements through a
 * combiner, copying to linked lists and strings, searching by value or predicate, and rewriting or
 * validating elements in place. The ref-parameter methods remove or insert by handing the caller a
 * resized array. The "Fast" removals fill a gap with the last element and so lose order, while the
 * others shift later elements left. The string methods reuse one static StringBuilder, resetting
 * its length at the start of each call, and the format-string overloads also share one static
 * argument array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace DravaRix {
    public static class XArray {
        #region Arrays For/As Groups of

        /// <summary>
        /// Yields one combined value per pair without building an array; with an odd length the
        /// last element is paired with default(T), so [a, b, c] yields combiner(a, b) then
        /// combiner(c, default).
        /// </summary>
        public static IEnumerable<TGroup> AsGroupsOf2<T, TGroup>(this T[] arr, Func<T, T, TGroup> combiner) {
            int i = 0;
            // Arguments are evaluated left to right, so the two arr[i++] reads take consecutive
            // elements and leave i two places further on.
            for(int length = arr.Length - 1; i < length;) yield return combiner(arr[i++], arr[i++]);
            if(i == arr.Length - 1) yield return combiner(arr[i], default(T));
        }
        public static IEnumerable<TGroup> AsGroupsOf3<T, TGroup>(this T[] arr, Func<T, T, T, TGroup> combiner) {
            int i = 0;
            for(int length = arr.Length - 2; i < length;) yield return combiner(arr[i++], arr[i++], arr[i++]);
            // The switch value is how far the loop stopped from the end: 0 means two elements
            // remain, 1 means one, 2 means none; for length 4 the loop ends at i = 3, and 3 - 4 +
            // 2 = 1 pairs the last element with two defaults.
            switch(i - arr.Length + 2) {
                case 0:
                    yield return combiner(arr[i++], arr[i++], default(T));
                    break;
                case 1:
                    yield return combiner(arr[i], default(T), default(T));
                    break;
            }
        }
        public static IEnumerable<TGroup> AsGroupsOf4<T, TGroup>(this T[] arr, Func<T, T, T, T, TGroup> combiner) {
            int i = 0;
            for(int length = arr.Length - 3; i < length;) yield return combiner(arr[i++], arr[i++], arr[i++], arr[i++]);
            // Same leftover count as the group-of-3 version: 0, 1 and 2 leave three, two and one
            // elements, and 3 leaves none; for length 6 the loop stops at 4, and 4 - 6 + 3 = 1
            // pads the last two.
            switch(i - arr.Length + 3) {
                case 0:
                    yield return combiner(arr[i++], arr[i++], arr[i++], default(T));
                    break;
                case 1:
                    yield return combiner(arr[i++], arr[i++], default(T), default(T));
                    break;
                case 2:
                    yield return combiner(arr[i], default(T), default(T), default(T));
                    break;
            }
        }
        public static TGroup[] AsGroupsOf2Array<T, TGroup>(this T[] arr, Func<T, T, TGroup> combiner) {
            // Null and empty input give an empty array rather than throwing.
            if(arr == null || arr.Length == 0) return new TGroup[0];
            int i;
            int length = arr.Length - 1;
            // One slot per started pair: length 5 gives (5 + 1) >> 1 = 3.
            var result = new TGroup[(arr.Length + 1) >> 1];
            // The target index i >> 1 is read before the combiner's arguments move i, so i = 0
            // writes slot 0 and i = 2 writes slot 1.
            for(i = 0; i < length;) result[i >> 1] = combiner(arr[i++], arr[i++]);
            // Only an odd length stops the loop at i == length with one element left, which then
            // fills the final slot.
            if(i == length) result[result.Length - 1] = combiner(arr[i], default(T));
            return result;
        }
        public static TGroup[] AsGroupsOf3Array<T, TGroup>(this T[] arr, Func<T, T, T, TGroup> combiner) {
            if(arr == null || arr.Length == 0) return new TGroup[0];
            int i, n;
            int length = arr.Length - 2;
            // (Length + 2) / 3 rounds up, so 7 elements need 3 slots.
            var result = new TGroup[(arr.Length + 2) / 3];
            for(i = 0, n = -1; i < length;) result[++n] = combiner(arr[i++], arr[i++], arr[i++]);
            // i - length counts as in AsGroupsOf3: 0 leaves two elements, 1 leaves one, and 2
            // leaves none, so nothing more is written.
            switch(i - length) {
                case 0:
                    result[++n] = combiner(arr[i++], arr[i++], default(T));
                    break;
                case 1:
                    result[++n] = combiner(arr[i], default(T), default(T));
                    break;
            }
            return result;
        }
        public static TGroup[] AsGroupsOf4Array<T, TGroup>(this T[] arr, Func<T, T, T, T, TGroup> combiner) {
            if(arr == null || arr.Length == 0) return new TGroup[0];
            int i;
            int length = arr.Length - 3;
            // (Length + 3) >> 2 rounds up to whole groups of four, so 6 elements need 2 slots.
            var result = new TGroup[(arr.Length + 3) >> 2];
            for(i = 0; i < length;) result[i >> 2] = combiner(arr[i++], arr[i++], arr[i++], arr[i++]);
            // 0, 1 and 2 mean three, two and one elements remain; 3 means the length was a
            // multiple of four.
            switch(i - length) {
                case 0:
                    result[result.Length - 1] = combiner(arr[i++], arr[i++], arr[i++], default(T));
                    break;
                case 1:
                    result[result.Length - 1] = combiner(arr[i++], arr[i++], default(T), default(T));
                    break;
                case 2:
                    result[result.Length - 1] = combiner(arr[i], default(T), default(T), default(T));
                    break;
            }
            return result;
        }
        #endregion
        #region LinkedLists
        public static LinkedList<T> ToLinkedList<T>(this T[] arr) {
            LinkedList<T> result = new LinkedList<T>();
            foreach(T item in arr) {
                result.AddLast(item);
            }
            return result;
        }
        public static SortedLinkedList<T> ToSortedLinkedList<T>(this T[] arr) {
            SortedLinkedList<T> result = new SortedLinkedList<T>();
            foreach(T item in arr) {
                result.Add(item);
            }
            return result;
        }
        #endregion
        #region StringBuilder
        /// <summary>
        /// Shared by CharsArrayToString and every ToArrayString overload; each call sets Length to
        /// 0 before appending, and its string is taken with ToString before the next call reuses
        /// the buffer.
        /// </summary>
        private static StringBuilder _builder = new StringBuilder();
        #endregion
        #region Char Arrays
        public static string CharsArrayToString(this char[] arr) {
            _builder.Length = 0;
            _builder.Append(arr);
            return _builder.ToString();
        }

        public static string CharsArrayToString(this char[] arr, int startIndex, int charCount) {
            _builder.Length = 0;
            _builder.Append(arr, startIndex, charCount);
            return _builder.ToString();
        }

        /// <summary>
        /// Copies characters from source, starting at sourceIndex, into arr, starting at
        /// destinationIndex; any index outside its string or array, or a negative amount, makes it
        /// return without writing.
        /// </summary>
        public static void WriteChars(this char[] arr, string source, int sourceIndex = 0, int destinationIndex = 0, int amount = 0) {
            if(sourceIndex < 0 || sourceIndex >= source.Length || destinationIndex < 0 || destinationIndex >= arr.Length || amount < 0) return;
            // Zero means copy as much as fits: the end is chosen through XInt.OrAtMost from
            // source.Length and sourceIndex plus the room left in arr.
            if(amount == 0) {
                amount = XInt.OrAtMost(source.Length, sourceIndex + arr.Length - destinationIndex);
            } else {
                // A count that would run past the end of arr is cut to the room left, so 5 at
                // destination 8 in a 10-char array becomes 2.
                if(destinationIndex + amount > arr.Length)
                    amount = arr.Length - destinationIndex;
                amount = XInt.OrAtMost(sourceIndex + amount, source.Length);
            }
            // From here amount is an exclusive end index into source, not a count.
            while(sourceIndex < amount) {
                arr[destinationIndex++] = source[sourceIndex++];
            }
        }
        #endregion
        #region Array to String
        #region ArgsFormatter
        /// <summary>
        /// Holds the format arguments for one element at a time; each element's getArgs result goes
        /// through Write with a limit of 32, and WriteNulls(32) runs once after the whole string is
        /// built, not per element.
        /// </summary>
        static object[] _argsCache = new object[32];
        public static string ToArrayString<T>(this T[] arr, string format, Func<T, IEnumerable> getArgs) {
            // The lambda runs once per element inside the core ToArrayString, so the placeholders
            // in format refer to that element's arguments.
            var result = arr.ToArrayString(t => string.Format(format, _argsCache.Write(getArgs(t), 32)));
            _argsCache.WriteNulls(32);
            return result;
        }
        public static string ToArrayString<T>(this T[] arr, string format, Func<T, IEnumerable> getArgs, string separator) {
            var result = arr.ToArrayString(t => string.Format(format, _argsCache.Write(getArgs(t), 32)), separator);
            _argsCache.WriteNulls(32);
            return result;
        }
        public static string ToArrayString<T>(this T[] arr, string format, Func<T, IEnumerable> getArgs, string separator, string start, string end) {
            var result = arr.ToArrayString(t => string.Format(format, _argsCache.Write(getArgs(t), 32)), separator, start, end);
            _argsCache.WriteNulls(32);
            return result;
        }
        #endregion
        /// <summary>
        /// These overloads fill in "," as separator, "[" and "]" as brackets and the whole array as
        /// the range before calling the core overload.
        /// </summary>
        public static string ToArrayString<T>(this T[] arr, Func<T, string> predicate) {
            return ToArrayString(arr, predicate, ",", "[", "]", 0, arr.Length);
        }
        public static string ToArrayString<T>(this T[] arr, Func<T, string> predicate, string separator) {
            return ToArrayString(arr, predicate, separator, "[", "]", 0, arr.Length);
        }
        public static string ToArrayString<T>(this T[] arr, Func<T, string> predicate, string separator, string start, string end) {
            return ToArrayString(arr, predicate, separator, start, end, 0, arr.Length);
        }
        public static string ToArrayString<T>(this T[] arr, Func<T, string> predicate, int startIndex, int length) {
            return ToArrayString(arr, predicate, ",", "[", "]", startIndex, length);
        }
        public static string ToArrayString<T>(this T[] arr, Func<T, string> predicate, string separator, int startIndex, int length) {
            return ToArrayString(arr, predicate, separator, "[", "]", startIndex, length);
        }
        /// <summary>
        /// Appends start, then each element's text followed by separator, then trims the last
        /// separator and appends end; [1, 2, 3] with a number-to-text predicate and the defaults
        /// gives "[1,2,3]". A null array gives the text "null", and a null predicate result is
        /// written as "null".
        /// </summary>
        public static string ToArrayString<T>(this T[] arr, Func<T, string> predicate, string separator, string start, string end, int startIndex, int length) {
            if(arr != null) {
                _builder.Length = 0;
                // Reserves about five characters for each element of the whole array, whatever the
                // range.
                if(_builder.Capacity < arr.Length * 5) _builder.Capacity = arr.Length * 5;
                _builder.Append(start);
                // length becomes the exclusive end index of the range.
                length += startIndex;
                for(int i = startIndex; i < length; i++) {
                    _builder.Append((predicate(arr[i]) ?? "null") + separator);
                }
                // For an empty range with the defaults the builder holds only "[", which is not
                // longer than ",", so nothing is trimmed and the result is "[]".
                if(_builder.Length > separator.Length) {
                    _builder.Length -= separator.Length;
                }
                _builder.Append(end);
                return _builder.ToString();
            } else
                return "null";
        }
        /// <summary>
        /// These overloads format each element through XObject.ToStringOrNull and reach the
        /// predicate-based core with the same defaults.
        /// </summary>
        public static string ToArrayString<T>(this T[] arr) {
            return ToArrayString(arr, ",", "[", "]", 0, arr.Length);
        }
        public static string ToArrayString<T>(this T[] arr, string separator) {
            return ToArrayString(arr, separator, "[", "]", 0, arr.Length);
        }
        public static string ToArrayString<T>(this T[] arr, string separator, string start, string end) {
            return ToArrayString(arr, XObject.ToStringOrNull, separator, start, end, 0, arr.Length);
        }
        public static string ToArrayString<T>(this T[] arr, int startIndex, int length) {
            return ToArrayString(arr, ",", "[", "]", startIndex, length);
        }
        public static string ToArrayString<T>(this T[] arr, string separator, int startIndex, int length) {
            return ToArrayString(arr, separator, "[", "]", startIndex, length);
        }
        public static string ToArrayString<T>(this T[] arr, string separator, string start, string end, int startIndex, int length) {
            return ToArrayString(arr, XObject.ToStringOrNull, separator, start, end, startIndex, length);
        }
        #endregion
        #region LastIndexOf And Changed IndexOf
        public static int IndexOf<T>(this T[] arr, T element) {
            // EqualityComparer<T>.Default uses IEquatable<T> when the type provides it and accepts
            // null on either side, so null elements can be searched for.
            var comparer = EqualityComparer<T>.Default;
            for(int i = 0; i < arr.Length; i++)
                if(comparer.Equals(element, arr[i])) return i;
            return -1;
        }
        public static int LastIndexOf<T>(this T[] arr, T element) {
            var comparer = EqualityComparer<T>.Default;
            // i-- > 0 tests before decrementing, so the body sees Length - 1 down to 0, and an
            // empty array runs no iterations.
            for(int i = arr.Length; i-- > 0;)
                if(comparer.Equals(element, arr[i])) return i;
            return -1;
        }
        public static int IndexOf<T>(this T[] arr, Predicate<T> predicate) {
            for(int i = 0; i < arr.Length; i++)
                if(predicate(arr[i])) return i;
            return -1;
        }
        public static int LastIndexOf<T>(this T[] arr, Predicate<T> predicate) {
            for(int i = arr.Length; i-- > 0;)
                if(predicate(arr[i])) return i;
            return -1;
        }
        public static int IndexOfNonNull<T>(this T[] arr, T element) where T : class {
            // Null slots are skipped instead of compared, and the stored element's Equals is
            // called with element as the argument.
            for(int i = 0; i < arr.Length; i++)
                if(arr[i] != null && arr[i].Equals(element)) return i;
            return -1;
        }
        public static int LastIndexOfNonNull<T>(this T[] arr, T element) where T : class {
            for(int i = arr.Length; i-- > 0;)
                if(arr[i] != null && arr[i].Equals(element)) return i;
            return -1;
        }
        public static int IndexOfNonNull<T>(this T[] arr, Func<T, bool> predicate) where T : class {
            for(int i = 0; i < arr.Length; i++)
                if(arr[i] != null && predicate(arr[i])) return i;
            return -1;
        }
        public static int LastIndexOfNonNull<T>(this T[] arr, Func<T, bool> predicate) where T : class {
            for(int i = arr.Length; i-- > 0;)
                if(arr[i] != null && predicate(arr[i])) return i;
            return -1;
        }
        #endregion
        #region Set Where
        /// <summary>
        /// Rewrites in place each element the predicate accepts; the second overload also passes
        /// the element's index to the predicate.
        /// </summary>
        public static void SetWhere<T>(this T[] arr, Func<T, bool> predicate, Func<T, T> setter) {
            for(int i = 0; i < arr.Length; i++)
                if(predicate(arr[i])) arr[i] = setter(arr[i]);
        }
        public static void SetWhere<T>(this T[] arr, Func<T, int, bool> predicate, Func<T, T> setter) {
            for(int i = 0; i < arr.Length; i++)
                if(predicate(arr[i], i)) arr[i] = setter(arr[i]);
        }
        #endregion
        #region Indices Where
        /// <summary>
        /// Lazy: arr is read as the sequence is enumerated, so writes to arr before or during
        /// enumeration are seen.
        /// </summary>
        public static IEnumerable<int> IndicesWhere<T>(this T[] arr, Func<T, bool> predicate) {
            for(int i = 0; i < arr.Length; i++)
                if(predicate(arr[i])) yield return i;
        }
        #endregion
        #region Validate
        static readonly string _INVALID_ELEMENT_FORMAT = "Element at index {0} is '{1}' which is invalid. Changing it to '{2}'.";
        /// <summary>
        /// getCorrectValue maps each element to the value it should have; when that differs by
        /// EqualityComparer&lt;T&gt;.Default, a warning is logged and the slot is overwritten.
        /// Clamping to 10 turns 12 at index 3 into 10, with the warning "Element at index 3 is '12'
        /// which is invalid. Changing it to '10'."
        /// </summary>
        public static void Validate<T>(this T[] arr, Func<T, T> getCorrectValue, Action<object> logWarning) {
            var equalityCheck = new Func<T, T, bool>(EqualityComparer<T>.Default.Equals);
            for(int i = 0; i < arr.Length; i++) {
                var correctValue = getCorrectValue(arr[i]);
                if(!equalityCheck(arr[i], correctValue)) {
                    logWarning(string.Format(_INVALID_ELEMENT_FORMAT, i, arr[i], correctValue));
                    arr[i] = correctValue;
                }
            }
        }
        public static void Validate<T>(this T[] arr, int startAtIndex, Func<T, T> getCorrectValue, Action<object> logWarning) {
            var equalityCheck = new Func<T, T, bool>(EqualityComparer<T>.Default.Equals);
            for(int i = startAtIndex; i < arr.Length; i++) {
                var correctValue = getCorrectValue(arr[i]);
                if(!equalityCheck(arr[i], correctValue)) {
                    logWarning(string.Format(_INVALID_ELEMENT_FORMAT, i, arr[i], correctValue));
                    arr[i] = correctValue;
                }
            }
        }
        public static void Validate<T>(this T[] arr, int startAtIndex, int count, Func<T, T> getCorrectValue, Action<object> logWarning) {
            var equalityCheck = new Func<T, T, bool>(EqualityComparer<T>.Default.Equals);
            // count becomes an exclusive end index, combined with arr.Length through
            // XInt.OrAtMost.
            count = XInt.OrAtMost(count + startAtIndex, arr.Length);
            for(int i = startAtIndex; i < count; i++) {
                var correctValue = getCorrectValue(arr[i]);
                if(!equalityCheck(arr[i], correctValue)) {
                    logWarning(string.Format(_INVALID_ELEMENT_FORMAT, i, arr[i], correctValue));
                    arr[i] = correctValue;
                }
            }
        }
        #endregion
        #region Set Each
        /// <summary>
        /// Maps every element in place and returns the same array instance so calls can be chained;
        /// the parameterised overloads pass the same extra values to every setter call, and the
        /// last overload passes the index.
        /// </summary>
        public static T[] SetEach<T>(this T[] arr, Func<T, T> setter) {
            for(int i = 0; i < arr.Length; i++) arr[i] = setter(arr[i]);
            return arr;
        }
        public static T[] SetEach<T, TParam>(this T[] arr, Func<T, TParam, T> setter, TParam param) {
            for(int i = 0; i < arr.Length; i++) arr[i] = setter(arr[i], param);
            return arr;
        }
        public static T[] SetEach<T, TParam1, TParam2>(this T[] arr, Func<T, TParam1, TParam2, T> setter, TParam1 param1, TParam2 param2) {
            for(int i = 0; i < arr.Length; i++) arr[i] = setter(arr[i], param1, param2);
            return arr;
        }
        public static T[] SetEach<T, TParam1, TParam2, TParam3>(this T[] arr, Func<T, TParam1, TParam2, TParam3, T> setter, TParam1 param1, TParam2 param2, TParam3 param3) {
            for(int i = 0; i < arr.Length; i++) arr[i] = setter(arr[i], param1, param2, param3);
            return arr;
        }
        public static T[] SetEach<T>(this T[] arr, Func<T, int, T> setter) {
            for(int i = 0; i < arr.Length; i++) arr[i] = setter(arr[i], i);
            return arr;
        }
        #endregion
        #region Pop Front Of
        // Returns default if the array is empty
        public static T PopFrontOf<T>(ref T[] arr) {
            if(arr.Length == 0) return default(T);
            var result = arr[0];
            // Shift the entire array to the left
            // (unavoidable because elements are allocated in memory in order)
            for(int i = 0, n = arr.Length - 1; i < n; i++) {
                arr[i] = arr[i + 1];
            }
            // Array.Resize puts a new, shorter array into the ref parameter; anyone still holding
            // the old array sees it shifted with the last element doubled, so [a, b, c] becomes
            // [b, c, c].
            Array.Resize(ref arr, arr.Length - 1);
            return result;
        }
        #endregion
        #region Remove One
        // Removes the first occurance it reaches, comparing in order starting from start.
        public static T RemoveOneFast<T>(ref T[] arr, Predicate<T> predicate) {
            for(int i = 0, n = arr.Length - 1; i <= n; i++) {
                if(predicate(arr[i])) {
                    var result = arr[i];
                    // The last element fills the gap, so order is lost: removing b from [a, b, c,
                    // d] gives [a, d, c]. If nothing matches, default(T) is returned and the array
                    // stays as it was.
                    arr[i] = arr[n];
                    Array.Resize(ref arr, n);
                    return result;
                }
            }
            return default(T);
        }
        // Removes the first occurance it reaches, comparing in order starting from start.
        public static T RemoveOne<T>(ref T[] arr, Predicate<T> predicate) {
            for(int i = 0, n = arr.Length - 1; i <= n; i++) {
                if(predicate(arr[i])) {
                    var result = arr[i];
                    // Shift the entire array to the left
                    // (unavoidable because elements are allocated in memory in order)
                    while(i < n) {
                        arr[i] = arr[i + 1];
                        i++;
                    }
                    Array.Resize(ref arr, n);
                    return result;
                }
            }
            return default(T);
        }
        #endregion
        #region Remove Range
        public static void RemoveRangeFast<T>(ref T[] arr, IEnumerable<T> items) {
            int startIndex = 0;
            // Keeps the elements not in items, compacting them forward in their original order, so
            // every occurrence is removed: [a, b, a, c] without {a} gives [b, c]. Contains is
            // called once per element, so its cost depends on the collection passed as items.
            for(int arrLength = arr.Length, i = 0; i < arrLength; i++) if(!items.Contains(arr[i])) arr[startIndex++] = arr[i];
            if(startIndex < arr.Length) Array.Resize(ref arr, startIndex);
        }
        public static void RemoveUnsortedRangeFast<T>(ref T[] arr, IEnumerable<T> items) {
            int length = arr.Length;
            // A match is overwritten by the last live element, and i-- makes the same slot be
            // checked again, since the moved element may match too; [a, b, a, c] without {a} gives
            // [c, b].
            for(int i = 0; i < length; i++) if(items.Contains(arr[i])) arr[i--] = arr[--length];
            if(length < arr.Length) Array.Resize(ref arr, length);
        }
        #endregion
        #region Remove
        public static void Remove<T>(ref T[] arr, Predicate<T> predicate) {
            int startIndex = 0;
            for(int arrLength = arr.Length, i = 0; i < arrLength; i++) {
                if(!predicate(arr[i])) {
                    arr[startIndex++] = arr[i];
                }
            }
            if(startIndex < arr.Length) Array.Resize(ref arr, startIndex);
        }
        #endregion
        #region Remove Index
        // Note that this fails silently, only returning default. That's because I couldn't find an appropriate
        // Exception type, and the game would freeze while logging. This way, the consumer can decide what to do.
        // Returns default if the index is out of range
        public static T Remove<T>(ref T[] arr, int index) {
            if(arr.Length == 0 || index < 0 || index >= arr.Length) return default(T);
            var result = arr[index];
            // Shift the entire array to the left
            // (unavoidable because elements are allocated in memory in order)
            for(int i = index, n = arr.Length - 1; i < n; i++) {
                arr[i] = arr[i + 1];
            }
            Array.Resize(ref arr, arr.Length - 1);
            return result;
        }
        // Returns default if the index is out of range
        public static T RemoveFast<T>(ref T[] arr, int index) {
            if(index >= 0 && index < arr.Length) {
                int lastIndex = arr.Length - 1;
                var result = arr[index];
                // Moves the last element into the gap, so order is lost; when index is the last
                // slot, that element is copied onto itself and then cut off.
                arr[index] = arr[lastIndex];
                Array.Resize(ref arr, lastIndex);
                return result;
            } else return default(T);
        }
        #endregion
        #region Remove Object
        // Removes the first occurance of the element, if any, and returns the given object.
        public static T Remove<T>(ref T[] arr, T obj) {
            // IndexOf returns -1 for a missing object, which the index overload rejects, so the
            // array is left unchanged. The argument is returned, not the removed element. With an
            // int[] array, a call with an int argument binds to the index overload, since int is
            // more specific than T.
            Remove(ref arr, IndexOf(arr, obj));
            return obj;
        }
        public static T RemoveFast<T>(ref T[] arr, T obj) {
            int index = IndexOf(arr, obj);
            // Order is lost as in RemoveFast by index; a missing object leaves the array
            // unchanged.
            if(index >= 0 && index < arr.Length) {
                arr[index] = arr[arr.Length - 1];
                Array.Resize(ref arr, arr.Length - 1);
            }
            return obj;
        }
        #endregion
        #region Add
        public static T Add<T>(ref T[] arr, T obj) {
            // Each call allocates a new array one element longer.
            Array.Resize(ref arr, arr.Length + 1);
            arr[arr.Length - 1] = obj;
            return obj;
        }

        public static T Add<T>(ref T[] arr, T obj, int index) {
            // An index outside 0..Length appends instead; index == Length also ends up last.
            if(index < 0 || index > arr.Length) return Add(ref arr, obj);
            Array.Resize(ref arr, arr.Length + 1);
            // Shifts the elements from index onward one place right, so inserting x at 1 into [a,
            // b, c] gives [a, x, b, c].
            for(int i = arr.Length - 1; i > index; i--) {
                arr[i] = arr[i - 1];
            }
            arr[index] = obj;
            return obj;
        }
        #endregion
        #region Swap
        public static void Swap<T>(this T[] arr, int index1, int index2) {
            // Any out-of-range index makes this a no-op, so the overloads taking objects do
            // nothing when an object is missing and IndexOf gives -1.
            if(index1 < 0 || index1 >= arr.Length || index2 < 0 || index2 >= arr.Length) return;
            var obj = arr[index1];
            arr[index1] = arr[index2];
            arr[index2] = obj;
        }
        public static void Swap<T>(this T[] arr, T obj, int index) {
            Swap(arr, IndexOf(arr, obj), index);
        }
        public static void Swap<T>(this T[] arr, T obj1, T obj2) {
            Swap(arr, IndexOf(arr, obj1), IndexOf(arr, obj2));
        }
        #endregion
        #region Try Get Value
        /// <summary>
        /// Returns the first element the predicate accepts; when none does, value is default(T) and
        /// the result is false.
        /// </summary>
        public static bool TryGetValue<T>(this T[] arr, Func<T, bool> predicate, out T value) {
            for(int i = 0; i < arr.Length; i++) {
                value = arr[i];
                if(predicate(value)) return true;
            }
            value = default(T);
            return false;
        }
        public static bool TryGetValue<T>(this T[] arr, int index, out T value) {
            if(index < 0 || index >= arr.Length) {
                value = default(T);
                return false;
            } else {
                value = arr[index];
                return true;
            }
        }
        public static bool TryGetNonNull<T>(this T[] arr, int index, out T value) {
            if(index < 0 || index >= arr.Length) {
                value = default(T);
                return false;
            } else {
                // value is set even when the slot is null, but the method then returns false.
                value = arr[index];
                return value != null;
            }
        }
        public static void IfNonNull<T>(this T[] arr, int index, Action<T> action) {
            if(index >= 0 && index < arr.Length) {
                var obj = arr[index];
                if(obj != null) action(obj);
            }
        }
        public static void IfInRange<T>(this T[] arr, int index, Action<T> action) {
            if(index >= 0 && index < arr.Length) action(arr[index]);
        }
        /// <summary>
        /// default(TData) comes back both for an out-of-range index and for a null slot, so the two
        /// cases cannot be told apart.
        /// </summary>
        public static TData SelectNonNullIfInRange<T, TData>(this T[] arr, int index, Func<T, TData> selector) {
            if(index >= 0 && index < arr.Length) {
                var obj = arr[index];
                if(obj != null) return selector(obj);
            }
            return default(TData);
        }
        public static bool InRange<T>(this T[] arr, int index) {
            return index >= 0 && index < arr.Length;
        }
        public static bool InRangeAndNonNull<T>(this T[] arr, int index) {
            return index >= 0 && index < arr.Length && arr[index] != null;
        }
        #endregion
    }
}
