using System;
using System.Collections.Generic;
using System.Collections;

namespace DravaRix
{
    /// <summary>
    /// Walks a SmartList by index and skips empty slots. foreach uses it through
    /// SmartList.GetEnumerator, even though SmartList does not implement IEnumerable.
    /// </summary>
    public sealed class SmartEnumerator<T> : IEnumerator<T>
    {
        /// <summary>
        /// Reads through the checked indexer, so reading before the first MoveNext, or after it
        /// returns false, throws.
        /// </summary>
        public T Current { get { return List[Index]; } }

        /// <summary>
        /// Stops at Capacity, the next unused index, so array slots past it are never visited even
        /// when the array is longer.
        /// </summary>
        public bool MoveNext() { while (++Index < List.Capacity && !List.Contains(Index)) { } return Index < List.Capacity; }

        /// <summary>
        /// Starts before 0 so that the first MoveNext checks index 0.
        /// </summary>
        public void Reset() { Index = -1; }

        object IEnumerator.Current { get { return List[Index]; } }

        /// <summary>
        /// Drops the list reference, so any use of the enumerator afterwards throws
        /// NullReferenceException.
        /// </summary>
        public void Dispose() { List = null; }

        public int Index = -1;

        public SmartList<T> List;
    }

    /// <summary>
    /// a list that's more efficient at removing items from the middle of the list than List<T> is
    /// </summary>
    [Serializable]
    public class SmartList<T>
    {
        /// <summary>
        /// construct a smartlist from an external array
        /// </summary>
        public SmartList(T[] externalList)
        {
            // Uses the given array itself, not a copy, but treats every slot as empty, so Add
            // starts writing at index 0. Once a resize happens, the list moves to a new array and
            // no longer shares the caller's one.
            _list = externalList;
            _isSlotOccupied = new BitArray(externalList.Length);
            _resizeFactor = (x) => (x * 2);
        }

        /// <summary>
        /// construct a smartlist from an external array
        /// </summary>
        public SmartList(T[] externalList, Func<int, int> resizeFactor)
        {
            _list = externalList;
            _isSlotOccupied = new BitArray(externalList.Length);
            _resizeFactor = resizeFactor;
        }

        /// <summary>
        /// constructs a smartlist with the default starting capacity
        /// </summary>
        public SmartList() : this(8, (x) => (x * 2))
        {
        }

        /// <summary>
        /// constructs a smartlist with the given starting capacity
        /// </summary>
        public SmartList(int capacity) : this(capacity, (x) => (x * 2))
        {
        }

        /// <summary>
        /// constructs a smartlist with the given starting capacity
        /// and the given resize factor, which is how much the array will be resized
        /// when it is full
        /// </summary>
        /// <param name="capacity">the starting internal capacity of the list</param>
        /// <param name="resizeFactor">how much the internal list will be resized</param>
        public SmartList(int capacity, Func<int, int> resizeFactor)
        {
            _list = new T[capacity];
            _isSlotOccupied = new BitArray(capacity);
            _resizeFactor = resizeFactor;
        }

        /// <summary>
        /// add an item to the list
        /// O(1) performance
        /// </summary>
        public int Add(T item)
        {
            // get the index of the next available space in the array to put the item in
            int index;
            // Freed slots are reused, the most recently freed first, before the array is extended.
            if (_numAvailableIndices > 0)
                index = _availableIndices[--_numAvailableIndices];
            else
                index = _nextIndex++;

            // resize if necessary
            if (index >= _list.Length)
            {
                // the function _resizeFactor(_list.Length) outputs the new capacity of the list
                int newSize = _resizeFactor(_list.Length);

                // The doubling default gives 0 for an empty array, so a starting capacity of 0
                // makes the first growing Add throw here.
                if (newSize <= _list.Length)
                    throw new ArgumentOutOfRangeException("resizeFactor function must return an integer that is larger than it's input integer");

                // Here index never exceeds the current length, so a single step to any larger size
                // always fits it.
                Resize(newSize);
            }

            _list[index] = item;
            _isSlotOccupied.Set(index, true);

            return index;
        }

        /// <summary>
        /// performs linear search along all elements, so don't use this in a tight loop
        /// </summary>
        public bool Contains(T item)
        {
            return IndexOfOccupied(item) >= 0;
        }

        private int IndexOfOccupied(T item)
        {
            var comparer = EqualityComparer<T>.Default;
            // Scans only up to _nextIndex and only occupied slots. Freed or cleared slots may
            // still hold old or default values that would otherwise match.
            for (int i = 0; i < _nextIndex; i++)
                if (_isSlotOccupied[i] && comparer.Equals(_list[i], item))
                    return i;
            return -1;
        }
        /// <summary>
        /// Determines if an item is present at specific index
        /// </summary>
        public bool Contains(int index)
        {
            // Bounds are checked first because reading the BitArray outside its length throws.
            return (index >= 0) && (index < _nextIndex) && _isSlotOccupied[index];
        }

        /// <summary>
        /// wipes out all data in the list, useful if you don't want to deallocate memory by setting it to null
        /// </summary>
        public void Clear()
        {
            // Keeps both arrays allocated and leaves stored references in place. Only occupancy
            // and the counters are reset, so every old slot now reads as empty.
            _isSlotOccupied.SetAll(false);
            _numAvailableIndices = 0;
            _nextIndex = 0;
        }

        /// <summary>
        /// performs linear search to get item index, so don't use this in a tight loop
        /// </summary>
        public void Remove(T item)
        {
            int index = IndexOfOccupied(item);
            if (index < 0)
                throw new ArgumentException(item + " is not in the list but you're trying to remove it");

            RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            if (index < 0)
                throw new IndexOutOfRangeException("index must be 0 or greater but it was " + index);

            if (index >= _nextIndex)
                throw new IndexOutOfRangeException("index " + index + " is out of bounds");

            if (!_isSlotOccupied[index])
                throw new InvalidIndexException("there is no " + typeof(T).ToString() + " to be removed from the list at index " + index);

            //Remove reference to object
            _list[index] = default(T);       //So we don't prevent the object from being freed from memory
            _isSlotOccupied[index] = false;

            //If this is the last index then decrement the nextIndex instead
            if (index == _nextIndex - 1)
                _nextIndex--;
            else
            {
                //Add the index to the list of available indices, meaning we don't have to deallocate memory
                if (_numAvailableIndices >= _availableIndices.Length)
                    Array.Resize(ref _availableIndices, _numAvailableIndices << 1);

                // Removing the last index does not pop free indices below it. Example: add at 0, 1
                // and 2, then remove 1 and then 2. _nextIndex becomes 2, the free list holds 1,
                // and Amount is 1.
                _availableIndices[_numAvailableIndices++] = index;
            }
        }

        /// <summary>
        /// returns default(T) if the index is invalid
        /// </summary>
        public T TryGetAt(int index)
        {
            //if the index is too low return default(T)
            if (index < 0)
                return default(T);
            //if the index is too high return default(T)
            if (index >= _nextIndex)
                return default(T);
            //if the slot is occupied return the item
            if (_isSlotOccupied[index])
                return _list[index];

            // An empty slot and a stored default(T) look the same here; the out overload tells
            // them apart.
            return default(T);
        }

        /// <summary>
        /// Returns false for a negative, out-of-range or empty index, with value left at
        /// default(T).
        /// </summary>
        public bool TryGetAt(int index, out T value)
        {
            value = default(T);
            //if the index is too low return default(T)
            if (index < 0)
                return false;
            //if the index is too high return default(T)
            if (index >= _nextIndex)
                return false;
            //if the slot is not occupied return default(T)
            if (!_isSlotOccupied[index])
                return false;

            value = _list[index];
            return true;
        }

        /// <summary>
        /// O(1) indexing.
        /// <para>Note, thou, that the getter will throw an excpetion when trying to read data at invalid indices,
        /// whereas the setter will create elements at those indices</para>
        /// </summary>
        public T this[int index]
        {
            get
            {
                if (index < 0)
                    throw new IndexOutOfRangeException("index must be 0 or greater");

                if (index >= _nextIndex)
                    throw new IndexOutOfRangeException("index " + index + " is out of bounds");

                if (_isSlotOccupied[index])
                    return _list[index];

                throw new InvalidIndexException("there is no " + typeof(T).ToString() + " in the list at index " + index);
            }

            // Writing at or past the array length grows it to index + 4. Skipped indices become
            // free slots, and overwriting an occupied slot leaves Amount unchanged.
            set
            {
                if (index < 0)
                    throw new IndexOutOfRangeException("index must be 0 or greater");

                //resize array if necessary
                if (index >= _list.Length)
                    Resize(index + 4);

                //Add intermediary indices if necessary
                if (_nextIndex < index)
                {
                    // Every index skipped between _nextIndex and index goes onto the free list.
                    // Example: with _nextIndex 2 and index 5, indices 2, 3 and 4 go there and
                    // _nextIndex ends at 6.
                    int indicesNeeded = _numAvailableIndices + (index - _nextIndex);
                    //Resize the indices array to accomadate this larger array as well
                    if (indicesNeeded >= _availableIndices.Length)
                        Array.Resize(ref _availableIndices, 4 + indicesNeeded);
                    //Put available indices on the list
                    while (_nextIndex < index)
                        _availableIndices[_numAvailableIndices++] = _nextIndex++;
                    // Claims the target index itself after the gap.
                    _nextIndex++;
                }
                else if (index == _nextIndex)
                {
                    //Normal add
                    _nextIndex++;
                }
                //Remove this index from the available indices if it's present
                else if (!_isSlotOccupied[index])  //This is an empty slot, must've been removed previously
                {
                    //Remove the index
                    for (int i = 0; i < _numAvailableIndices; i++)
                    {
                        if (_availableIndices[i] == index)
                        {
                            // Swaps in the last free index, so free-list order is not kept. The
                            // scan is linear in the number of free slots.
                            _availableIndices[i] = _availableIndices[--_numAvailableIndices];
                            break;
                        }
                    }
                }

                //Perform assignment
                _list[index] = value;
                _isSlotOccupied.Set(index, true);
            }
        }

        /// <summary>
        /// the amount of elements in the list
        /// </summary>
        public int Amount => _nextIndex - _numAvailableIndices;

        /// <summary>
        /// Total capacity of the list. Includes intermediary indices and thus the actual number of valid elements may be smaller
        /// </summary>
        public int Capacity => _nextIndex;

        /// <summary>
        /// you can get the raw array for iterative purposes but you bypass null checks by doing so
        /// </summary>
        public T[] RawArray => _list;

        /// <summary>
        /// dynamically resizes internal array to fit newSize, this should only be used internally
        /// </summary>
        private void Resize(int newSize)
        {
            // Array.Resize allocates a new array, so a RawArray taken earlier no longer sees later
            // writes.
            Array.Resize(ref _list, newSize);

            // Create a new occupied bit slot buffer
            int[] bitArray = new int[((newSize - 1) >> 3) + 1];
            // Packs the bits into ints for the new BitArray. ((newSize - 1) >> 3) + 1 ints hold 32
            // bits each, e.g. 16 gives 2 ints, or 64 bits, which is always at least newSize.
            _isSlotOccupied.CopyTo(bitArray, 0);
            _isSlotOccupied = new BitArray(bitArray);
        }

        private T[] _list;
        private BitArray _isSlotOccupied;
        private int[] _availableIndices = new int[8];
        private int _numAvailableIndices = 0;
        private int _nextIndex = 0;
        private Func<int, int> _resizeFactor;

        /// <summary>
        /// Lets foreach visit occupied slots only, in index order.
        /// </summary>
        public SmartEnumerator<T> GetEnumerator()
        {
            var enumerator = new SmartEnumerator<T>();
            enumerator.List = this;
            return enumerator;
        }
    }
}
