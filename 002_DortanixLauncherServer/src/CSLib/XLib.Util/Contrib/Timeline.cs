/*
 * Holds items scheduled by an integer index taken from each item, and hands them out in index
 * order as a caller-supplied clock moves forward. Items at most BufferSize steps ahead of the
 * current index sit in a ring of per-slot lists, and items farther ahead wait in one overflow
 * list. Next steps the current index up to the clock and yields each non-empty slot. At regular
 * steps it also re-routes overflow items that have come within range. Add, Remove, Contains, Find
 * and the indexer all place or look up an item with the same distance test, and a running counter
 * backs Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix
{
    public class TimeLine<T> : ICollection<T>
    {
        /// <summary>
        /// Ring of lists. Slot i holds items whose index mod BufferSize is i and which lie 1 to
        /// BufferSize steps past the current index.
        /// </summary>
        private List<T>[] _buffer;
        /// <summary>
        /// Items more than BufferSize steps ahead. This list is unsorted and is scanned linearly.
        /// </summary>
        private List<T> _future;
        /// <summary>
        /// Spare list that trades places with _future during a refill. It is empty between refills.
        /// </summary>
        private List<T> _refill;

        public readonly Func<T, int> GetIndex;
        public readonly Func<int> GetCurrentIndex;
        public readonly int BufferSize;
        private int _currentIndex;
        public int CurrentIndex => _currentIndex;

        private int _count;
        private int _refillInterval;

        public TimeLine(int bufferSize, Func<T, int> getIndex, Func<int> getCurrentIndex)
        {
            BufferSize = bufferSize;
            // Largest power of two not above BufferSize, minus one, used as a bit mask. For
            // BufferSize 100, log2 is about 6.64, which truncates to 6, giving 64 - 1 = 63. A
            // refill then runs whenever the current index is a multiple of 64, so the overflow is
            // re-checked at least once every BufferSize steps.
            _refillInterval = (1 << (int) Math.Log(BufferSize, 2)) - 1;
            _buffer = new List<T>[BufferSize];
            _future = new List<T>();
            _refill = new List<T>();
            GetIndex = getIndex;
            GetCurrentIndex = getCurrentIndex;
            _count = _currentIndex = 0;
            for (var i = 0; i < BufferSize; i++)
                _buffer[i] = new List<T>();
        }

        /// <summary>
        /// Only moves the position. Items already stored stay in the slots worked out against the
        /// old index.
        /// </summary>
        public void InitCurrentIndex(int index)
        {
            _currentIndex = index;
        }

        /// <summary>
        /// Lazy iterator: nothing moves until it is enumerated, and the backwards-clock check
        /// throws on the first MoveNext. Each yielded list holds every item for one index. If
        /// enumeration stops early, the current index stays at the last step reached.
        /// </summary>
        public IEnumerable<IEnumerable<T>> Next()
        {
            var targetIndex = GetCurrentIndex();
            if (_currentIndex > targetIndex)
                throw new IndexOutOfRangeException(
                    $"GetCurrentIndex() returned {targetIndex} which is less than its previously returned value {_currentIndex} which is not allowed.");
            while (_currentIndex < targetIndex)
            {
                // The refill runs before the increment. At current index 64 with mask 63, the
                // overflow is re-routed against 64, so items for 65 onward can land in the ring
                // before their step comes.
                if ((_currentIndex & _refillInterval) == 0)
                    RefillBuffer();
                _currentIndex++;
                var bufferIndex = _currentIndex % BufferSize;
                // Shifting right by 31 gives -1 for a negative remainder and 0 otherwise, so
                // BufferSize is added only when the remainder is negative. For example, -3 % 10 is
                // -3, and adding 10 gives slot 7.
                bufferIndex += (bufferIndex >> 31) & BufferSize;
                var current = _buffer[bufferIndex];
                if (current.Count > 0)
                {
                    // A fresh list goes into the slot before yielding. Adds the consumer makes for
                    // a later index that maps to this slot then land in the new list, not in the
                    // one being handed out.
                    _buffer[bufferIndex] = new List<T>();
                    try
                    {
                        yield return current;
                    }
                    finally
                    {
                        // Runs when the consumer moves past this list or disposes the iterator, so
                        // the items stay counted while they are being processed.
                        _count -= current.Count;
                        current.Clear();
                    }
                }
            }
        }

        private void RefillBuffer()
        {
            // The swap lets Add push still-distant items into an empty _future while the old
            // overflow list is being walked.
            var temp = _future;
            // init all the new refills before adding actual objects
            _future = _refill;
            _refill = temp;
            // now add to new refills
            _count -= _refill.Count;
            // Add throws if an overflow item's index is no longer ahead of the current index.
            _refill.ForEach(Add);
            _refill.Clear();
        }

        public void Add(T item)
        {
            var index = GetIndex(item);
            var indexDiff = index - _currentIndex;
            // Items at or behind the current index are rejected. An item exactly BufferSize ahead
            // shares the slot of the current index, which Next has already emptied.
            if (indexDiff <= 0)
                throw new InvalidOperationException(
                    $"Cannot add {item} to timeline. Its index ({index}) must be greater than current index ({_currentIndex})");
            if (indexDiff <= BufferSize)
                _buffer[index % BufferSize].Add(item);
            else
                _future.Add(item);
            _count++;
        }

        public void Clear()
        {
            for (var i = 0; i < BufferSize; i++)
                _buffer[i].Clear();
            _future.Clear();
            _count = 0;
        }

        /// <summary>
        /// Uses the same distance test as Add, so an item whose index has passed reports false even
        /// while a consumer still holds it.
        /// </summary>
        public bool Contains(T item)
        {
            var index = GetIndex(item);
            var indexDiff = index - _currentIndex;
            if (indexDiff <= 0)
                return false;
            return indexDiff <= BufferSize
                ? _buffer[index % BufferSize].Contains(item)
                : _future.Contains(item);
        }

        public IEnumerable<T> this[int index]
        {
            get
            {
                var indexDiff = index - _currentIndex;
                if (indexDiff <= 0)
                    yield break;

                if (indexDiff <= BufferSize)
                {
                    foreach (var obj in _buffer[index % BufferSize])
                        yield return obj;
                }
                else
                {
                    // The overflow mixes many indexes, so items are filtered by GetIndex.
                    foreach (var obj in _future)
                    {
                        if (GetIndex(obj) != index)
                            continue;
                        yield return obj;
                    }
                }
            }
        }

        /// <summary>
        /// Returns default(T) both when the index has passed and when nothing matches.
        /// </summary>
        public T Find(int index, Predicate<T> predicate)
        {
            var indexDiff = index - _currentIndex;
            if (indexDiff <= 0)
                return default(T);

            if (indexDiff <= BufferSize)
            {
                foreach (var obj in _buffer[index % BufferSize])
                    if (predicate(obj))
                        return obj;
            }
            else
            {
                foreach (var obj in _future)
                {
                    if (GetIndex(obj) != index)
                        continue;
                    if (predicate(obj))
                        return obj;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Walks the ring from the current slot, wraps around, then appends the overflow. The array
        /// needs room for Count items from arrayIndex, or an IndexOutOfRangeException is thrown
        /// partway through the copy.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            var k = _currentIndex % BufferSize;

            for (var i = k; i < BufferSize; i++)
                foreach (var item in _buffer[i])
                    array[arrayIndex++] = item;

            for (var i = 0; i < k; i++)
                foreach (var item in _buffer[i])
                    array[arrayIndex++] = item;

            foreach (var item in _future)
                array[arrayIndex++] = item;
        }

        public int Count => _count;
        public bool IsReadOnly => false;

        public bool Remove(T item)
        {
            var index = GetIndex(item);
            var indexDiff = index - _currentIndex;
            if (indexDiff <= 0)
                return false;
            if (indexDiff <= BufferSize)
            {
                if (!_buffer[index % BufferSize].Remove(item))
                    return false;
            }
            else
            {
                if (!_future.Remove(item))
                    return false;
            }

            _count--;
            return true;
        }

        /// <summary>
        /// Enumerates slots in array order, not timeline order, and then the overflow. The Where
        /// filter only skips empty lists.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return
                _buffer.Where(list => list.Count > 0)
                    .SelectMany(list => list).Concat(_future).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return
                _buffer.Where(list => list.Count > 0)
                    .SelectMany(list => list).Concat(_future).GetEnumerator();
        }
    }
}
