/*
 * Stores values of T keyed by a hex coordinate plus an integer hash. Each hex is packed into one
 * int, and each occupied hex gets one HexList whose Hashes and Values lists run in parallel.
 * Lookups scan the hex lists linearly, then the hashes inside the matching hex, so cost grows with
 * the number of occupied hexes and entries per hex. Assigning default(T) deletes an entry, and a
 * hex list is dropped when its last entry goes. The derived classes turn typed keys into hashes,
 * and the three-parameter one complements its second key's hash.
 */
using System;
using System.Collections.Generic;

namespace Dortanix
{
    public class HexMapCollection<T>
    {
        /// <summary>
        /// One hex's entries: QR is the packed coordinate, and Hashes[i] pairs with Values[i], so
        /// both lists must always be changed together at the same index.
        /// </summary>
        protected class HexList
        {
            public int QR;
            public List<int> Hashes;
            public List<T> Values;
        }

        protected List<HexList> _lists;
        /// <summary>
        /// Initial capacity for each new hex's Hashes and Values lists; the parameterless
        /// constructor uses 2.
        /// </summary>
        private int _hexSubDefaultCapacity;

        public HexMapCollection()
        {
            _hexSubDefaultCapacity = 2;
            _lists = new List<HexList>(4);
        }

        public HexMapCollection(int hexCapacity, int hexSubCapacity)
        {
            _hexSubDefaultCapacity = hexSubCapacity;
            _lists = new List<HexList>(hexCapacity);
        }

        public void Clear()
        {
            _lists.Clear();
        }

        /// <summary>
        /// Same lookup as the two-key getter, but returns the caller's defaultValue instead of
        /// default(T) when the hex or hash is absent.
        /// </summary>
        public T this[HexIndex hex, int hash, T defaultValue]
        {
            get
            {
                // Packs Q into the high 16 bits and R's low 16 bits into the rest, e.g. Q=3, R=-2
                // gives 196608 | 65534 = 262142; coordinates stay distinct only while both fit in
                // 16 bits.
                int qr = (hex.Q << 16) | (hex.R & 0xffff);

                int l, c;
                for (l = 0; l < _lists.Count; l++)
                {
                    if (_lists[l].QR == qr)
                    {
                        List<int> hashes = _lists[l].Hashes;

                        for (c = 0; c < hashes.Count; c++)
                            if (hash == hashes[c])
                                return _lists[l].Values[c];
                        // Each packed coordinate has at most one hex list, so once the hex is
                        // found without the hash, the search stops.
                        break;
                    }
                }

                return defaultValue;
            }
        }
        public T this[HexIndex hex, int hash]
        {
            get
            {
                int qr = (hex.Q << 16) | (hex.R & 0xffff);

                int l, c;
                for (l = 0; l < _lists.Count; l++)
                {
                    if (_lists[l].QR == qr)
                    {
                        List<int> hashes = _lists[l].Hashes;

                        for (c = 0; c < hashes.Count; c++)
                            if (hash == hashes[c])
                                return _lists[l].Values[c];
                        break;
                    }
                }

                return default(T);
            }
            set
            {
                // Storing default(T) means deletion, so the getters cannot tell an absent entry
                // from a default one.
                if (EqualityComparer<T>.Default.Equals(value, default(T)))
                {
                    Remove(hex, hash);
                    return;
                }

                int qr = (hex.Q << 16) | (hex.R & 0xffff);

                int l;
                for (l = 0; l < _lists.Count; l++)
                {
                    if (_lists[l].QR == qr)
                    {
                        List<int> hashes = _lists[l].Hashes;

                        for (int c = 0; c < hashes.Count; c++)
                        {
                            if (hash == hashes[c])
                            {
                                _lists[l].Values[c] = value;
                                return;
                            }
                        }
                        // The hex exists but the hash is new, so both parallel lists are appended
                        // at the same index.
                        hashes.Add(hash);
                        _lists[l].Values.Add(value);
                        return;
                    }
                }
                // No list for this hex yet, so one is created with the configured sub-capacity,
                // holding just this entry.
                HexList hexlist = new HexList();
                hexlist.QR = qr;
                hexlist.Hashes = new List<int>(_hexSubDefaultCapacity);
                hexlist.Values = new List<T>(_hexSubDefaultCapacity);
                hexlist.Hashes.Add(hash);
                hexlist.Values.Add(value);

                _lists.Add(hexlist);
                return;
            }
        }

        /// <summary>
        /// Deletes the entry for this hex and hash, and does nothing if either is missing.
        /// </summary>
        private void Remove(HexIndex hex, int hash)
        {
            int qr = (hex.Q << 16) | (hex.R & 0xffff);

            int l;
            for (l = 0; l < _lists.Count; l++)
            {
                if (_lists[l].QR == qr)
                {
                    List<int> hashes = _lists[l].Hashes;

                    for (int c = 0; c < hashes.Count; c++)
                    {
                        if (hash == hashes[c])
                        {
                            // Removing the last entry drops the whole hex list instead of leaving
                            // it empty, which keeps later hex scans short.
                            if (hashes.Count > 1)
                            {
                                hashes.RemoveAt(c);
                                _lists[l].Values.RemoveAt(c);
                            }
                            else
                                _lists.RemoveAt(l);
                            return;
                        }
                    }

                    return;
                }
            }
        }
    }

    public class HexMapCollection<TKey, T> : HexMapCollection<T>
    {
        /// <summary>
        /// Converts a key into the int hash used by the base indexers; it runs on every access, so
        /// equal keys must give the same hash each time.
        /// </summary>
        public Func<TKey, int> GetHash;

        public HexMapCollection(Func<TKey, int> getHash) : base()
        {
            GetHash = getHash;
        }

        public HexMapCollection(Func<TKey, int> getHash, int hexCapacity, int hexSubCapacity) : base(hexCapacity, hexSubCapacity)
        {
            GetHash = getHash;
        }

        public T this[HexIndex hex, TKey key]
        {
            get => base[hex, GetHash(key)];
            set => base[hex, GetHash(key)] = value;
        }

        public T this[HexIndex hex, TKey key, T defaultValue]
        {
            get => base[hex, GetHash(key), defaultValue];
        }
    }

    public class HexMapCollection<TKey1, TKey2, T> : HexMapCollection<TKey1, T>
    {
        public Func<TKey2, int> GetHash2;

        public HexMapCollection(Func<TKey1, int> getHash1, Func<TKey2, int> getHash2) : base(getHash1)
        {
            GetHash2 = getHash2;
        }

        public HexMapCollection(Func<TKey1, int> getHash1, Func<TKey2, int> getHash2,
            int hexCapacity, int hexSubCapacity) : base(getHash1, hexCapacity, hexSubCapacity)
        {
            GetHash2 = getHash2;
        }

        public T this[HexIndex hex, TKey2 key]
        {
            // The bitwise complement, e.g. 5 becomes -6, keeps a second-key hash from matching a
            // first-key hash of the same number at the same hex.
            get => base[hex, ~GetHash2(key)];
            set => base[hex, ~GetHash2(key)] = value;
        }

        public T this[HexIndex hex, TKey2 key, T defaultValue]
        {
            get => base[hex, ~GetHash2(key), defaultValue];
        }
    }
}
