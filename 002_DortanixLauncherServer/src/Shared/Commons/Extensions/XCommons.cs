/*
 * Small extension helpers: English ordinal suffixes for ints, per-field clamps on DynamicResource
 * that return new values, and wrapping a single item as a sequence.
 */
using System;
using System.Collections.Generic;
using Dortanix.Commons;

namespace Dortanix.Commons
{
    public static class XCommons
    {
        /// <summary>
        /// When the last two digits are 11 to 13, the suffix is forced to th; otherwise the last
        /// digit picks it, so 21 gives 21st, 112 gives 112th and 103 gives 103rd.
        /// </summary>
        public static string AsOrdinalNumber(this int num)
        {
            return (num % 100 is 11 or 12 or 13 ? 0 : num % 10) switch
            {
                1 => $"{num}st",
                2 => $"{num}nd",
                3 => $"{num}rd",
                _ => $"{num}th",
            };
        }

        /// <summary>
        /// Caps Metals, Gases and Crystals at capacity and passes Deuterium through unchanged.
        /// AboveZero below also leaves Deuterium as is, while ButNoLessThan takes the maximum of
        /// all four fields.
        /// </summary>
        public static DynamicResource LessThanOrEqualTo(this DynamicResource resource, double capacity)
        {
            return new DynamicResource(resource.Deuterium, Math.Min(resource.Metals, capacity), Math.Min(resource.Gases, capacity), Math.Min(resource.Crystals, capacity));
        }
        public static DynamicResource AboveZero(this DynamicResource resource)
        {
            return new DynamicResource(resource.Deuterium, Math.Max(resource.Metals, 0), Math.Max(resource.Gases, 0), Math.Max(resource.Crystals, 0));
        }
        public static DynamicResource ButNoLessThan(this DynamicResource resource, DynamicResource resourceComparedTo)
        {
            return new DynamicResource(Math.Max(resource.Deuterium, resourceComparedTo.Deuterium), Math.Max(resource.Metals, resourceComparedTo.Metals), Math.Max(resource.Gases, resourceComparedTo.Gases), Math.Max(resource.Crystals, resourceComparedTo.Crystals));
        }

        public static IEnumerable<T> Yield<T>(this T item)
        {
            yield return item;
        }
    }
}
