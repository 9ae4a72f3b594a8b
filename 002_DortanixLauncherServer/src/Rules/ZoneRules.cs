/*
 * Zone lookup keyed by zone id, built by Initialize, plus effect queries: static effects from a
 * zone's definition and claimed effects from sector-effect hexes held by player empires in that
 * zone.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Managers;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
    public class ZoneRules 
    {

        public static ZoneRules Current { get; private set; }

        public static void Initialize(IEnumerable<ZoneDefinition> zoneDefinitions)
        {
            // Duplicate zone ids make ToDictionary throw ArgumentException; a second call replaces
            // the table.
            Current = new ZoneRules
            {
                ZoneDefinitions = zoneDefinitions.ToDictionary(z => z.ZoneId, z => z)
            };
        }

        public Dictionary<int, ZoneDefinition> ZoneDefinitions { get; set; }
        public static ZoneDefinition GetZoneDefinition(int zoneId)
        {
            if (Current.ZoneDefinitions.TryGetValue(zoneId, out var result))
                return result;

            return null; // no data
        }
        public static IEnumerable<IEffect> GetStaticEffects(int zoneId)
        {
            // Unknown zones give an empty sequence, not null.
            return GetZoneDefinition(zoneId)?.Effects ?? Enumerable.Empty<IEffect>();
        }

        /// <summary>
        /// Keeps hexes with sector effects whose owner, as ClaimManager reports, is an Empire where
        /// IsNpc() is false and SectorId equals zoneId, then flattens their effects; evaluated anew
        /// on each enumeration.
        /// </summary>
        public static IEnumerable<IEffect> GetClaimedEffects(int zoneId) =>

            MapServiceDelegate.MapService.HexesWithSectorEffects
                .Where(i => i.ContentType.SectorEffects != null && 
                    ClaimManager.At(i.Position).Owner() is Empire e && !e.IsNpc() && e.SectorId == zoneId)
                .SelectMany(i => i.ContentType.SectorEffects);
    }
}
