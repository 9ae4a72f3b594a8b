/*
 * Gives a typed empty sequence by wrapping Enumerable.Empty for any element type.
 */
using System.Collections.Generic;
using System.Linq;

namespace DravaRix
{
    public static class EmptySequence
    {
        public static IEnumerable<T> Of<T>() => Enumerable.Empty<T>();
    }
}
