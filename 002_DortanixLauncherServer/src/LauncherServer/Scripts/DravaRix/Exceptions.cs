using System;

namespace DravaRix
{
    /// <summary>
    /// Thrown when the index offset might be wrong
    /// </summary>
    public class InvalidIndexException : Exception
    {
        /// <summary>
        /// Thrown by SmartList when an index is in range but its slot holds no item.
        /// </summary>
        public InvalidIndexException(string message) : base(message) { }
    }
}
