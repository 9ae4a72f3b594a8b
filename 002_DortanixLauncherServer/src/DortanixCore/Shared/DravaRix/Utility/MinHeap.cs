using System;
using System.Collections.Generic;

namespace Dortanix.Shared.DravaRix.Utility.MinHeap
{
    /// <summary>Implementation of the minheap data structure.</summary>
    public class MinHeap<T>
        where T : IComparable
    {
        /// <summary>
        /// Array-backed binary heap: the children of index i are at 2i+1 and 2i+2, so the parent of
        /// i is (i+1)/2-1, e.g. 4 -&gt; 1.
        /// </summary>
        private readonly List<T> _data = new List<T>();

        /// <summary>Gets the data entries of the minheap contained within the collection.</summary>
        /// <value>The data list of the heap entries.</value>
        public IEnumerable<T> Data
        {
            get
            {
                // Entries come back in heap array order, not sorted order; only the first one is
                // the minimum.
                return _data;
            }
        }

        /// <summary>Inserts a data entry onto the minheap.</summary>
        /// <param name="o">The item that is being added to the minheap.</param>
        public void Insert(T o)
        {
            _data.Add(o);
            // Sift the new item up until its parent is no larger. Equal values stop the climb, so
            // equal items are never swapped.
            int i = _data.Count - 1;
            while (i > 0)
            {
                int parent = (((i + 1) / 2) - 1);
                if (_data[parent].CompareTo(_data[i]) < 0 || _data[parent].CompareTo(_data[i]) == 0)
                {
                    return;
                }

                // Swap these two values
                T tmp = _data[i];
                _data[i] = _data[parent];
                _data[parent] = tmp;

                // Continue checking the tree
                i = parent;
            }
        }

        /// <summary>Pops the minimum value from the collection.</summary>
        /// <returns>The minimum value.</returns>
        public T ExtractMin()
        {
            if (_data.Count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Take the root, then refill it with the last item and sift that item down.
            T ret = _data[0];

            // Move last item in list to the front
            _data[0] = _data[_data.Count - 1];
            // The last slot is removed before heapifying, so the moved item is not compared
            // against its own old copy.
            _data.RemoveAt(_data.Count - 1);

            // Perform a heapify to restore
            MinHeapify(0);

            return ret;
        }

        /// <summary>Returns but does not pop the minimum value of the minheap.</summary>
        /// <returns>The minimum value in the heap.</returns>
        public T Peek()
        {
            // On an empty heap the list indexer throws ArgumentOutOfRangeException.
            return _data[0];
        }

        /// <summary>Gets the number of entries contained within the minheap.</summary>
        /// <value>The count of entries contained within the minheap.</value>
        public int Count
        {
            get
            {
                return _data.Count;
            }
        }

        /// <summary>
        /// Sift down: swap index i with its smaller child and recurse until neither child is
        /// smaller. Only the path below i is touched.
        /// </summary>
        private void MinHeapify(int i)
        {
            int smallest;
            // l = 2i+1 and r = 2i+2; for example, i = 0 gives children 1 and 2.
            int l = (2 * (i + 1)) - 1;
            int r = (2 * (i + 1)) - 1 + 1;
            if (l < _data.Count && _data[l].CompareTo(_data[i]) < 0)
            {
                smallest = l;
            }
            else
            {
                smallest = i;
            }

            if (r < _data.Count && _data[r].CompareTo(_data[smallest]) < 0)
            {
                smallest = r;
            }

            if (smallest != i)
            {
                T tmp = _data[i];
                _data[i] = _data[smallest];
                _data[smallest] = tmp;
                MinHeapify(smallest);
            }
        }
    }
}
