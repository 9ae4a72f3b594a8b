using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Weighted_Randomizer
{
    /// <summary>
    /// Picks items at random in proportion to their integer weights, from a seeded <see cref="Random"/> (assault combat
    /// picks the buildings its bombers target with it).
    /// </summary>
    public class StaticWeightedRandomizer<T> : IEnumerable<T>
    {
        private readonly Random _random;
        private readonly List<KeyValuePair<T, int>> _items = new List<KeyValuePair<T, int>>();

        public StaticWeightedRandomizer(int seed)
        {
            _random = new Random(seed);
        }

        /// <summary>Adds an item; a weight of zero or less never comes up.</summary>
        public void Add(T item, int weight)
        {
            _items.Add(new KeyValuePair<T, int>(item, weight));
        }

        /// <summary>Picks an item by weight and leaves it in for the next pick.</summary>
        public T NextWithReplacement()
        {
            var total = _items.Sum(i => (long)Math.Max(0, i.Value));
            if (total == 0)
                throw new InvalidOperationException("There is nothing with a positive weight to pick from.");

            var roll = (long)(_random.NextDouble() * total);
            foreach (var item in _items)
            {
                roll -= Math.Max(0, item.Value);
                if (roll < 0)
                    return item.Key;
            }
            return _items.Last(i => i.Value > 0).Key;
        }

        public IEnumerator<T> GetEnumerator() => _items.Select(i => i.Key).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
