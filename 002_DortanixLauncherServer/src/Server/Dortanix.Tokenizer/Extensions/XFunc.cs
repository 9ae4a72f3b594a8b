using System;
using System.Collections.Generic;

namespace DravaRix {
    public static class XFunc {

        /// <summary>
        /// Enumerates a Functional Transition, until the IEnumerable has given out "amount" elements or
        /// the function returns null or its own input.
        /// </summary>
        public static IEnumerable<T> Enumerate<T>(this Func<T, T> f, T start, int amount) where T : class {
            if (amount > 0) {
                // Start is yielded before f is first called, so amount 1 never invokes f.
                yield return start;
                var comparer = EqualityComparer<T>.Default;
                for (int i = 1; i < amount; ++i) {
                    var next = f(start);

                    // A fixed point (f(x) equals x) or null ends the sequence early, so fewer than
                    // amount elements may come out.
                    if (null == next || comparer.Equals(next, start))
                        break;

                    yield return start = next;
                }
            }
        }

        public static IEnumerable<T> Enumerate<T>(this Func<T, T> f, T start, T end, int maxAmount = ushort.MaxValue) where T : class {
            // Start is always yielded, even when it already equals end or maxAmount is zero or
            // less.
            yield return start;
            var comparer = EqualityComparer<T>.Default;
            // The pre-decrement caps the total output at maxAmount. For example, 3 gives start
            // plus at most two more. Once end is yielded, the loop stops.
            while(!comparer.Equals(start, end) && --maxAmount > 0) {
                var next = f(start);
                if (null == next || comparer.Equals(next, start)) 
                    yield break;
                yield return start = next;
            }
        }

        /// <summary>
        /// Enumerates a Functional Transition by optain its input from first to last in "amount" steps.
        /// This functions "includes" both first and last. This Method will always give out "amount" elements,
        /// except when you gave it "0" or less; a single element uses the middle between "first" and "last".
        /// </summary>
        /// <param name="f">A Function that derives of T from a float.</param>
        /// <param name="first">The start of the Input Range.</param>
        /// <param name="last">The end of the Input Range</param>
        /// <param name="amount">The amount of steps/elements.</param>
        public static IEnumerable<T> Enumerate<T>(this Func<float, T> f, float first, float last, int amount) {
            if (amount > 1) {
                // last is reused as the step width. For example, 0 to 10 with amount 5 gives 2.5
                // and inputs 0, 2.5, 5, 7.5, 10.
                last = (last - first) / (amount - 1);
                for (int i = 0; i < amount; ++i)
                    yield return f(first + last * i);
            } else if (amount == 1)
                yield return f((first + last) * 0.5f);
        }

        public static IEnumerable<T> Enumerate<T>(this Func<float, T> f, float first, float last, float step) {
            if (step < 0f)
                step = -step;
            // The count truncates, and the step is then stretched to hit last. For example, 0 to
            // 10 with step 3 gives (int)4.33 = 4 elements: 0, 3.33, 6.67, 10. A negative step is
            // mirrored, and zero yields nothing.
            if (step > 0)
                return f.Enumerate(first, last, (int)(XFloat.GetDistance(first, last) / step + 1f));
            else return EmptySequence.Of<T>();
        }

        public static IEnumerable<T> Enumerate<T>(this Func<double, T> f, double first, double last, int amount) {
            if (amount > 1) {
                last = (last - first) / (amount - 1);
                for (int i = 0; i < amount; ++i) yield return f(first + last * i); }
            else if (amount == 1)
                yield return f((first + last) * 0.5);
        }

        public static IEnumerable<T> Enumerate<T>(this Func<double, T> f, double first, double last, double step) {
            if (step < 0f)
                step = -step;
            if (step > 0)
                return f.Enumerate(first, last, (int)(XDouble.GetDistance(first, last) / step + 1d));
            else return EmptySequence.Of<T>();
        }

        /// <summary>
        /// Enumerates a Functional Transition with inputs by a count:
        /// If amount is positive, the inputs range from startIndex to amount, incrementing by 1, exclusively to amount.
        /// If amount is negative, the inputs range from startIndex to amount, decrementing by 1.
        /// </summary>
        /// <param name="amount">Amount may be positive, negative or 0.</param>
        /// <param name="startIndex">The initial input.</param>
        public static IEnumerable<T> Enumerate<T>(this Func<int, T> f, int amount, int startIndex = 0) {
            if (amount > 0) {
                // The end bound is startIndex + amount. For example, amount 3 from 5 gives 5, 6,
                // 7.
                amount += startIndex;
                for (int i = startIndex; i < amount; ++i)
                    yield return f(i);
            } else {
                // Negative counts down. For example, amount -3 from 5 gives 5, 4, 3. Zero lands
                // here and yields nothing.
                amount += startIndex;
                for (int i = startIndex; i > amount; --i)
                    yield return f(i);
            }
        }

        /// <summary>
        /// Enumerates a Functorial Chain (Which is a Functor Transition from a functor to the same functor, input to output the same).
        /// In short: Will repeatedly pass on the previous output to the function, until enough inputs have been generated.
        /// </summary>
        /// <param name="amount">Amount to generate. Not Negative.</param>
        /// <param name="initial">The initial input.</param>
        public static IEnumerable<T> EnumerateChain<T>(this Func<T, T> f, int amount, T initial = default) {
            if (amount < 0)
                yield break;
            // initial itself is never yielded, so the first element is f(initial).
            T prev = initial;
            for (int i = 0; i < amount; i++) {
                prev = f(prev);
                yield return prev;
            }
        }

        public static IEnumerable<Tout> Enumerate<Tin, Tout>(this Func<Tin, Tout> f, IEnumerable<Tin> inputs, int max) {
            int count = 0;
            foreach (var input in inputs) {
                // max of zero or less yields nothing. The input after the last used one is still
                // pulled from the source before stopping.
                if (count++ >= max)
                    yield break;
                yield return f(input);
            }
        }

        /// <summary>
        /// Yields new Values by passing values from the collection to f.
        /// </summary>
        public static IEnumerable<T> Enumerate<I, T>(this Func<I, T> f, ICollection<I> inputs) {
            foreach (var input in inputs)
                yield return f(input);
        }

        /// <summary>
        /// Yields new Values by passing values from the collection and their index to f.
        /// </summary>
        public static IEnumerable<T> Enumerate<I, T>(this Func<I, int, T> f, IEnumerable<I> inputs, int max) {
            int count = 0;
            foreach (var input in inputs) {
                if (count >= max)
                    break;
                // The index passed to f is the 0-based position and equals the number already
                // yielded.
                yield return f(input, count++);
            }
        }

        /// <summary>
        /// Yields new Values by passing all values from the collection and their index to f.
        /// </summary>
        public static IEnumerable<T> Enumerate<I, T>(this Func<I, int, T> f, ICollection<I> inputs) {
            int count = 0;
            foreach (var input in inputs)
                yield return f(input, count++);
        }
    }
}
