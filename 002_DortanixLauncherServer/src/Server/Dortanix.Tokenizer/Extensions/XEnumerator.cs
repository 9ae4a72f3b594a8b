using System.Collections.Generic;
// Some Extensions for Easier Generic Handling
namespace DravaRix {
    public static class XEnumerator {

        /// <summary>
        /// Returns default once the enumerator is exhausted, so a default element and the end look
        /// the same.
        /// </summary>
        public static T Next<T>(this IEnumerator<T> enumerator) {
            if (enumerator.MoveNext()) return enumerator.Current;
            else return default;
        }
    }
}
