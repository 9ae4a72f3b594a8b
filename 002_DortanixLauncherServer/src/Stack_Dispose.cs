/*
 * Empties a stack after handing its elements to a dispose callback through ForEach.
 */
using System;
using System.Collections.Generic;

namespace DravaRix
{
    public static class XStack
    {
        public static void Clear<T>(this Stack<T> stack, Action<T> dispose)
        {
            stack.ForEach(dispose);
            stack.Clear();
        }
    }
}
