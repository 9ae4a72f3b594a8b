using Dortanix.Shared.Commons.Entities.Movers;
using System.Collections.Generic;
using System.Linq;
using System;
using Dortanix.Attributes;
using Newtonsoft.Json;
using MessagePack;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Detection
{
    /// <summary>
    /// Extension helpers that turn a set of vision providers into per-hex vision strength,
    /// visibility levels and covered areas.
    /// </summary>
    public static class XIVisionProvider
    {
        /// <summary>
        /// Strengths are not summed: the single strongest provider decides. No providers, or only
        /// negative strengths, gives 0.
        /// </summary>
        public static double CalculateVisionAt(this IEnumerable<IVisionProvider> providers, HexIndex pos)
        {
            double bestMatch = 0;
            foreach (var provider in providers)
            {
                bestMatch = Math.Max(provider.GetScanStrengthAt(pos), bestMatch);
            }
            return bestMatch;
        }

        public static Dictionary<HexIndex, double> CalculateVisionOverArea(this IEnumerable<IVisionProvider> providers, IEnumerable<HexIndex> hexes)
        {
            return hexes.ToDictionary(h => h, providers.CalculateVisionAt);
        }

        public static Visibility GetVisibility(this IEnumerable<IVisionProvider> providers, HexIndex pos, double interference)
        {
            double visionGiven = providers.CalculateVisionAt(pos);
            // Example: interference 5 gives Full for vision 5 or more, Partial for 3 and None for
            // 0. With interference 0 or less, even zero vision gives Full.
            if (visionGiven >= interference)
                return Visibility.Full;
            else if(visionGiven > 0)
                return Visibility.Partial;
            else
                return Visibility.None;
        }

        /// <summary>
        /// Unlike the single-hex version there is no Partial here. One hex reaching the
        /// interference makes the whole area Full. An empty area gives None.
        /// </summary>
        public static Visibility GetVisibilityOverArea(this IEnumerable<IVisionProvider> providers, double interference, params HexIndex[] area)
        {
            var visionGiven = area.ToDictionary(h => h, h => providers.CalculateVisionAt(h));
            if (visionGiven.Values.Any(v => v >= interference))
                return Visibility.Full;
            else
                return Visibility.None;
        }

        public static IEnumerable<HexIndex> GetAffectedArea(this IEnumerable<IVisionProvider> providers, int bonusRadius = 0)
        {
            // Distinct keeps hexes where provider areas overlap from appearing twice.
            return providers.SelectMany(p => p.GetAffectedArea(bonusRadius)).Distinct();
        }

        /// <summary>
        /// Example: radius 3, previous radius 5 and bonusRadius 1 give an area of radius 6.
        /// </summary>
        public static IEnumerable<HexIndex> GetAffectedArea(this IVisionProvider provider, int bonusRadius = 0)
        {
            //How to calculate?
            //Look, I know this is weird, but most of the time a vision provider as no desired max radius,
            //any max radius is fine as long as it is larger than the provider's radius, so I determined
            //That looking in the area of the provider's current radius, and the radius before, had to be fine
            //This is needed because visibilities are cached in the system, so that when a friendly unit moves off of an already
            //seen hex, the HexStats need to be recalculated, without considering the friendly visibility before calculating
            return XHex.GetArea(provider.Position, Math.Max(provider.GetRadius(), provider.GetPreviousRadius()) + bonusRadius);
        }

        public static bool Covers(this IEnumerable<IVisionProvider> providers, HexIndex position)
        {
            return providers.Any(p => p.Covers(position));
        }

        public static bool Covers(this IVisionProvider provider, HexIndex position)
        {
            // The edge is inclusive: a hex exactly at the radius distance counts as covered.
            return provider.GetRadius() >= position.DistanceTo(provider.Position);
        }


        public static bool CoversArea(this IEnumerable<IVisionProvider> providers, IEnumerable<HexIndex> area)
        {
            // Any, not All: one covered hex is enough. An empty area gives false.
            return area.Any(h => Covers(providers, h));
        }
    }
}
