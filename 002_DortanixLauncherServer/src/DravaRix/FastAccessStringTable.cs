/*
 * Maps int hashes to strings using two parallel arrays kept sorted by hash, with only the first
 * Count slots in use and spare capacity after them. Lookups go through GetIndexOf, or an inline
 * copy of its search in the indexer getter. Each tries a one-entry cache of the last hit and its
 * successor, then the two ends, then a mix of interpolation and binary search. A miss yields a
 * negative number that encodes the insertion point, which Add and the indexer setter decode for
 * Insert. Insert, Outsert, AddRange and both Clear methods move or drop entries, so each resets
 * the cache.
 */
using System;
using System.Collections.Generic;

namespace DravaRix
{
    /// <summary>
    /// Implements IDictionary&lt;int, string&gt;, but Add overwrites an existing key instead of
    /// throwing, and reading a missing key gives String.Empty.
    /// </summary>
    public class FastAccessStringTable : IDictionary<int, string>
    {
        /// <summary>
        /// Sorted ascending over the used range; _hashes[i] is the key of _values[i], so both
        /// arrays are always shifted, resized and sorted together.
        /// </summary>
        private int[] _hashes;
        private string[] _values;

        public int Count
        {
            get { return _count; }
        }
        public int Capacity
        {
            get { return _values.Length; }
        }

        /// <summary>
        /// Number of used slots; slots from _count up to Capacity are spare.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Last lookup hit, trusted only while _cachedIndex &gt;= 0, so a real int.MinValue key
        /// cannot match by accident.
        /// </summary>
        private int _cachedHash = int.MinValue;
        private int _cachedIndex = -1;

        /// <summary>
        /// Copies amount pairs and sorts them by hash; duplicate hashes in the input stay as
        /// separate entries. An amount below 1 gives an empty table with one slot.
        /// </summary>
        public FastAccessStringTable(IEnumerable<int> hashes, IEnumerable<string> values, int amount)
        {
            _count = amount < 1 ? 0 : amount;
            if (amount < 1)
                amount = 1;
            _hashes = new int[amount];
            _values = new string[amount];
            XList.Write<int, int[]>(_hashes, hashes, amount);
            XList.Write<string, string[]>(_values, values, amount);
            Array.Sort<int, string>(_hashes, _values);
        }
        public FastAccessStringTable(int capacity)
        {
            if (capacity < 1)
                capacity = 1;
            _hashes = new int[capacity];
            _values = new string[capacity];
        }
        public FastAccessStringTable()
        {
            _hashes = new int[10];
            _values = new string[10];
        }

        /// <summary>
        /// Linear scan by value. If the cached slot matches, its hash is returned; otherwise the
        /// hash of the first match in hash order, or -1 when nothing matches.
        /// </summary>
        public int GetHashOf(string value)
        {
            Func<string, string, bool> match = EqualityComparer<string>.Default.Equals;
            if (_cachedIndex >= 0 && match(_values[_cachedIndex], value))
                return _hashes[_cachedIndex];
            for (int i = 0; i < _count; i++)
                if (match(_values[i], value))
                    return _hashes[i];
            return -1;
        }
        public int GetHashOf(Predicate<string> predicate)
        {
            if (_cachedIndex >= 0 && predicate(_values[_cachedIndex]))
                return _hashes[_cachedIndex];
            for (int i = 0; i < _count; i++)
                if (predicate(_values[i]))
                    return _hashes[i];
            return -1;
        }
        /// <summary>
        /// Returns the index of targetHash, or -(insertion point) - 1 when absent, so -1 means
        /// insert at 0.
        /// </summary>
        public int GetIndexOf(int targetHash)
        {
            if (_cachedHash == targetHash && _cachedIndex >= 0)
            {
                return _cachedIndex;
            }
            // Lookups of ascending keys in sequence hit the next slot and only advance the cache.
            if (_cachedIndex >= 0 && _cachedIndex + 1 < _count && _hashes[_cachedIndex + 1] == targetHash)
            {
                _cachedHash = targetHash;
                return ++_cachedIndex;
            }
            if (_count < 1)
                return -1;
            int L = 0;
            int R = _count - 1;
            int leftHash = _hashes[L];
            // After these end checks, leftHash < targetHash < rightHash holds before the loop, so
            // the interpolation divisor is never zero.
            if (targetHash < leftHash)
                return -1;//smaller than everything
            if (targetHash == leftHash)
            {
                _cachedHash = targetHash;
                _cachedIndex = L;
                return L;
            }
            int rightHash = _hashes[R];
            // -R - 2 decodes to insertion point R + 1, which is _count.
            if (targetHash > rightHash)
                return -R - 2;//bigger than everything
            if (targetHash == rightHash)
            {
                _cachedHash = targetHash;
                _cachedIndex = R;
                return R;
            }

            int med;
            int val;
            // Interpolation runs on the first three rounds and on every even round after them.
            // Binary halving runs on the other rounds, so an uneven key spread still narrows [L,
            // R]. The counter caps the loop at 100 rounds.
            for (byte safetyCounter = 0; safetyCounter < 100; safetyCounter++)
            {
                if (safetyCounter < 3 || (safetyCounter & 1) == 0)
                { //Prefer interpolation
                    // With keys 10,20,30,40,50 and target 30: L=0, R=4, med = 1 + 20*3/40 = 2,
                    // which holds 30. An out-of-range result, for instance from int overflow of
                    // the product, falls back to a probe 7/8 of the way from L to R.
                    med = (L + 1) + (targetHash - leftHash) * (R - L - 1) / (rightHash - leftHash);
                    if (med < 0 || med >= _count) med = (((R * 7) + L) >> 3);
                }
                else //Fall back to binary search on edge cases
                    med = (L + R) >> 1;

                val = _hashes[med];

                if (val < targetHash)
                {
                    L = med;
                    leftHash = val;
                }
                else if (val > targetHash)
                {
                    R = med;
                    rightHash = val;
                }
                else
                {
                    _cachedHash = targetHash;
                    _cachedIndex = med;
                    return med;
                }
                // Once L and R are adjacent, the target lies strictly between them, so R is the
                // insertion point encoded below.
                if (L + 1 >= R) break;
            }
            return -R - 1;//didn't find it
        }
        /// <summary>
        /// Requires index &gt;= 0 and a key strictly greater than its left neighbour and smaller
        /// than its right one, so an existing key is rejected too. An index past _count is clamped
        /// to an append.
        /// </summary>
        private void Insert(int index, int key, string value)
        {
            if (index < 0)
                throw new InvalidIndexException($"Cannot insert ({key}:{value}) at index {index} because it is a negative index.");
            if ((index > 0 && _hashes[index - 1] >= key) || (index < _count && _hashes[index] <= key))
                throw new InvalidIndexException($"Cannot insert ({key}:{value}) at index {index} because it will result in an unsorted list.");
            int cap = Capacity;
            if (_count >= cap)
            {
                // Doubles capacity. The sign-bit term turns a capacity of 0 into 1 first, so 0
                // grows to 2 and 10 grows to 20.
                cap = (cap | ((cap - 1) >> 31 & 1)) << 1;
                Array.Resize(ref _hashes, cap);
                Array.Resize(ref _values, cap);
            }
            if (index > _count)
            {
                index = _count;
            }
            else if (index < _count)
            {
                // Shifts the tail one slot right; Array.Copy handles the overlapping source and
                // target ranges.
                Array.Copy(_hashes, index, _hashes, index + 1, _count - index);
                Array.Copy(_values, index, _values, index + 1, _count - index);
            }
            _hashes[index] = key;
            _values[index] = value;
            _count++;
            // Indices after the insertion point moved, so the cached index is no longer valid.
            _cachedIndex = -1;
            _cachedHash = int.MinValue;
        }
        /// <summary>
        /// Removes the entry at index by shifting the tail one slot left; an index below 0 or above
        /// _count is ignored.
        /// </summary>
        private void Outsert(int index)
        {
            if (index > _count || index < 0)
                return;
            if (index < _count)
            {
                Array.Copy(_hashes, index + 1, _hashes, index, _count - index - 1);
                Array.Copy(_values, index + 1, _values, index, _count - index - 1);
            }
            _count--;
            int cap = Capacity;
            // Halves capacity once fewer than a quarter of the slots are used, so capacity 40
            // shrinks to 20 when the count drops to 9. A capacity below 4 never shrinks.
            if (_count < (cap >> 2))
            {
                cap = cap >> 1;
                Array.Resize(ref _hashes, cap);
                Array.Resize(ref _values, cap);
            }
            _cachedIndex = -1;
            _cachedHash = int.MinValue;
        }

        //**************************************** ENUMERATION-FACILITIES ****************************************************\\

        /// <summary>
        /// Unsafe access to the allocated value array. Do not modify!
        /// Array size can differ from Count.
        /// </summary>
        public string[] AllValuesUnsafeArray { get { return _values; } }
        /// <summary>
        /// Unsafe access to the allocated hash array. Do not modify!
        /// Array size can differ from Count.
        /// </summary>
        public int[] AllHashesUnsafeArray { get { return _hashes; } }

        /// <summary>
        /// These lazy iterators read _count and the arrays at every step, so changes made during
        /// enumeration show up in it.
        /// </summary>
        public IEnumerable<string> AllValues
        {
            get
            {
                for (int i = 0; i < _count; i++)
                    yield return _values[i];
            }
        }
        public IEnumerable<int> AllHashes
        {
            get
            {
                for (int i = 0; i < _count; i++)
                    yield return _hashes[i];
            }
        }
        public IEnumerable<int> GetHashesWhere(Func<int, string, bool> predicate)
        {
            for (int i = 0; i < _count; i++)
                if (predicate(_hashes[i], _values[i]))
                    yield return _hashes[i];
        }
        public IEnumerable<string> GetValuesWhere(Func<int, string, bool> predicate)
        {
            for (int i = 0; i < _count; i++)
                if (predicate(_hashes[i], _values[i]))
                    yield return _values[i];
        }
        public IEnumerable<int> GetHashesWhere(Func<string, bool> predicate)
        {
            for (int i = 0; i < _count; i++)
                if (predicate(_values[i]))
                    yield return _hashes[i];
        }
        public IEnumerable<string> GetValuesWhere(Func<int, bool> predicate)
        {
            for (int i = 0; i < _count; i++)
                if (predicate(_hashes[i]))
                    yield return _values[i];
        }
        public void ForEach(Action<int, string> action)
        {
            for (int i = 0; i < _count; i++)
                action(_hashes[i], _values[i]);
        }
        /// <summary>
        /// An empty table gives 0 or String.Empty, which cannot be told apart from real entries
        /// holding those values.
        /// </summary>
        public int HighestHash { get { return _count > 0 ? _hashes[_count - 1] : 0; } }
        public int LowestHash { get { return _count > 0 ? _hashes[0] : 0; } }
        public string HighestValue { get { return _count > 0 ? _values[_count - 1] : String.Empty; } }
        public string LowestValue { get { return _count > 0 ? _values[0] : String.Empty; } }

        /// <summary>
        /// Writes the new pairs at offset _count, then sorts the combined range. Unlike Add, a hash
        /// already present is kept twice rather than overwritten. Growth adds 10 spare slots, so 8
        /// used plus 5 new in capacity 10 becomes 23.
        /// </summary>
        public void AddRange(IEnumerable<int> hashes, IEnumerable<string> values, int amount)
        {
            if (amount < 1) return;
            int totalA = Capacity;
            if (_count + amount >= totalA)
            {
                totalA = _count + amount + 10;
                Array.Resize(ref _hashes, totalA);
                Array.Resize(ref _values, totalA);
            }
            XList.Write<int, int[]>(_hashes, hashes, _count, amount);
            XList.Write<string, string[]>(_values, values, _count, amount);
            Array.Sort<int, string>(_hashes, _values, 0, _count + amount);
            _count += amount;
            _cachedIndex = -1;
            _cachedHash = int.MinValue;
        }

        //**************************************** IDictionary<int, string> Implementation ******************************************\\

        public void Add(int hash, string value)
        {
            // GetIndexOf encodes a miss as -(insertion point) - 1, and -index - 1 decodes it, so
            // -3 inserts at 2.
            int index = GetIndexOf(hash);// and if available, the fitting index
            if (index >= 0)
                _values[index] = value;//Set value of already existing hash
            else
                Insert(-index - 1, hash, value);//Add new hash AND MAINTAIN ORDER
        }

        public bool ContainsKey(int hash)
        {
            return GetIndexOf(hash) >= 0;
        }

        /// <summary>
        /// Returns false and changes nothing when the hash is absent.
        /// </summary>
        public bool Remove(int hash)
        {
            int index = GetIndexOf(hash);
            if (index >= 0)
                Outsert(index);

            return index >= 0;
        }

        /// <summary>
        /// A missing hash yields String.Empty, not null.
        /// </summary>
        public bool TryGetValue(int hash, out string value)
        {
            int index = GetIndexOf(hash);
            value = index >= 0 ? _values[index] : String.Empty;
            return index >= 0;
        }

        /// <summary>
        /// The getter repeats GetIndexOf's cache checks and search inline. On any miss it returns
        /// String.Empty instead of an insertion point, and it reads the interpolation bounds
        /// straight from _hashes.
        /// </summary>
        public string this[int hash]
        {
            get
            {
                if (_cachedHash == hash && _cachedIndex >= 0)
                {
                    return _values[_cachedIndex];
                }
                if (_cachedIndex + 1 < _count && _cachedIndex >= 0 && _hashes[_cachedIndex + 1] == hash)
                {
                    _cachedHash = hash;
                    ++_cachedIndex;
                    return _values[_cachedIndex];
                }

                if (_count < 1) return String.Empty;
                if (hash < _hashes[0]) return String.Empty;
                if (hash == _hashes[0])
                {
                    _cachedHash = hash;
                    _cachedIndex = 0;
                    return _values[0];
                }
                int R = _count - 1;
                if (hash > _hashes[R]) return String.Empty;
                if (hash == _hashes[R])
                {
                    _cachedHash = hash;
                    _cachedIndex = R;
                    return _values[R];
                }

                int L = 0;
                int med;
                for (byte safetyCounter = 0; safetyCounter < 100; safetyCounter++)
                {
                    if (safetyCounter < 3 || (safetyCounter & 1) == 0)
                    {
                        med = (L + 1) + (hash - _hashes[L]) * (R - L - 1) / (_hashes[R] - _hashes[L]);
                        if (med < 0 || med >= _count) med = (((R * 7) + L) >> 3);
                    }
                    else med = (L + R) >> 1;
                    if (_hashes[med] < hash)
                    {
                        L = med;
                    }
                    else if (_hashes[med] > hash)
                    {
                        R = med;
                    }
                    else
                    {
                        _cachedHash = hash;
                        _cachedIndex = med;
                        return _values[med];
                    }
                    if (L + 1 == R) return String.Empty;//didn't find it
                }
                return String.Empty;//safety: didn't find it
            }
            set
            {
                // Uses the cache directly for a repeated hash; otherwise GetIndexOf supplies the
                // slot or the encoded insertion point.
                int index = (_cachedHash == hash && _cachedIndex >= 0) ? _cachedIndex : GetIndexOf(hash);// and if available, the fitting index
                if (index >= 0)
                    _values[index] = value;//Set value of already existing hash
                else
                    Insert(-index - 1, hash, value);//Add new hash AND MAINTAIN ORDER
            }
        }

        /// <summary>
        /// Returns a fresh array trimmed to Count, so later changes to the table do not show in it.
        /// </summary>
        public ICollection<int> Keys
        {
            get
            {
                int[] array = new int[_count];
                Array.Copy(_hashes, array, _count);
                return array;
            }
        }

        public ICollection<string> Values
        {
            get
            {
                string[] array = new string[_count];
                Array.Copy(_values, array, _count);
                return array;
            }
        }

        public void Add(KeyValuePair<int, string> item)
        {
            Add(item.Key, item.Value);
        }

        /// <summary>
        /// Clears only the used slots and keeps the current capacity.
        /// </summary>
        public void Clear()
        {
            Array.Clear(_hashes, 0, _count);
            Array.Clear(_values, 0, _count);
            _cachedIndex = -1;
            _cachedHash = int.MinValue;
            _count = 0;
        }
        /// <summary>
        /// Calls dispose on every used value, in hash order, before the slots are cleared.
        /// </summary>
        public void Clear(Action<string> dispose)
        {
            for (int i = 0; i < _count; i++)
                dispose(_values[i]);
            Array.Clear(_hashes, 0, _count);
            Array.Clear(_values, 0, _count);
            _cachedIndex = -1;
            _cachedHash = int.MinValue;
            _count = 0;
        }

        /// <summary>
        /// True only when the key is present and its stored value equals item.Value by
        /// Object.Equals.
        /// </summary>
        public bool Contains(KeyValuePair<int, string> item)
        {
            int index = GetIndexOf(item.Key);
            if (index >= 0) return Object.Equals(_values[index], item.Value);
            return false;
        }

        /// <summary>
        /// The array needs room for Count items from arrayIndex; pairs are written in ascending
        /// hash order.
        /// </summary>
        public void CopyTo(KeyValuePair<int, string>[] array, int arrayIndex)
        {
            for (int i = 0; i < _count; i++)
                array[arrayIndex + i] = new KeyValuePair<int, string>(_hashes[i], _values[i]);
        }

        /// <summary>
        /// Removes by key alone; the value in item is not compared.
        /// </summary>
        public bool Remove(KeyValuePair<int, string> item)
        {
            return Remove(item.Key);
        }

        public bool IsReadOnly { get { return false; } }

        public IEnumerator<KeyValuePair<int, string>> GetEnumerator()
        {
            for (int i = 0; i < _count; i++)
                yield return new KeyValuePair<int, string>(_hashes[i], _values[i]);
        }

        /// <summary>
        /// The non-generic enumerator yields only values, while the generic one yields key/value
        /// pairs.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < _count; i++)
                yield return _values[i];
        }

    }

}
