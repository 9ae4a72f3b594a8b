/*
 * Decides which board cells an empire or station may harvest and how much each yields.
 * HarvestFilter keeps, per content category, a multiplier HarvestValue built from outpost or
 * station stats by the GetFilter extensions. A cell's content yield is multiplied component-wise
 * by the matching multiplier, and categories without one yield zero. HarvestValueHelper applies an
 * optional filter to one cell or sums it over many cells; passing no filter returns the raw
 * content yield. The area walkers keep cells with a positive filtered total, then admit them by
 * claim, conflict, alliance and NPC status.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;

namespace Dortanix.Commons.Board
{
    public class HarvestFilter
    {
        /// <summary>
        /// Keyed by content category. A category without an entry harvests nothing.
        /// </summary>
        private readonly Dictionary<ContentType, HarvestValue> _filters = new Dictionary<ContentType, HarvestValue>();

        public HarvestFilter() {
        }

        /// <summary>
        /// Add throws if the same ContentType is passed twice. An empty list gives a filter that
        /// zeroes every cell, which is stricter than passing no filter at all.
        /// </summary>
        public HarvestFilter(OutpostStats stats, params ContentType[] typesToHarvest) {
            foreach (var c in typesToHarvest)
                _filters.Add(c, stats.GetFilter(c));
        }

        public HarvestFilter(StationStats stats, params ContentType[] typesToHarvest) {
            foreach (var c in typesToHarvest)
                _filters.Add(c, stats.GetFilter(c));
        }

        public HarvestValue GetHarvestValue(CellContentType contentType)
        {
           // For example, a yield of (0,10,0,4) times a filter of (1,0.5,2,1) gives (0,5,0,4).
           return _filters.TryGetValue(contentType.Type, out var filter) ? contentType.HarvestValue * filter : default(HarvestValue);
        }
    }
    
    public static class HarvestValueHelper {
        public static HarvestValue GetHarvestValue(this Cell c, HarvestFilter filter = null)
        {
            return filter == null ? c.ContentType.HarvestValue : filter.GetHarvestValue(c.ContentType);
        }
        
        public static HarvestValue GetHarvestValueFor(this Cell c, Empire empire, HarvestFilter filter = null)
        {
            // && binds tighter than ||, so the feature check applies only to the conflict case. In
            // both cases a claimed cell with a structure yields nothing, while an unclaimed cell
            // is returned whether or not it holds a structure.
            if (c.IsClaimed)
            {
                if (c.Structure == null && (empire == c.Empire || c.HasConflict && FeatureAccessRules.HasUnlocked(empire.Id, FeatureIdentifier.HarvestConflictedHexes)))
                    return GetHarvestValue(c, filter);
                return default(HarvestValue);
            }
            
            return c.GetHarvestValue(filter);
        }

        /// <summary>
        /// Sums the cells with the + operator. An empty sequence gives an all-zero value.
        /// </summary>
        public static HarvestValue GetHarvestValue(this IEnumerable<Cell> cells, HarvestFilter filter = null)
        {
            var h = default(HarvestValue);
            foreach (var c in cells)
            {
                h += c.GetHarvestValue(filter);
            }

            return h;
        }

        /// <summary>
        /// Lazily yields structure-free cells in the area whose filtered total is positive. No
        /// claim or ownership check is made here.
        /// </summary>
        public static IEnumerable<Cell> GetLocalHarvestCells(this Cell c, int radius = 1, HarvestFilter filter = null)
        {
            foreach (var neighbor in XHex.GetSurroundingArea(c.Position, radius).AsCells())
            {
                if (neighbor.HasStructure) continue;
                
                if (neighbor.GetHarvestValue(filter).GetTotal() > 0)
                    yield return neighbor;
            }
        }

        /**
         * gets all harvastable cells for the station.
         * 
         * you can harvest:
         * outside claims that have no conflcts
         * from conflicts you are involved in
         * own claims
         * npc claims
         */
        public static IEnumerable<Cell> GetLocalHarvestCellsForStation(this Cell c, AEmpire empire, HarvestFilter filter = null)
        {
            // The as cast gives null when the cell has no Station, and the sequence is then empty.
            var stationOnCell = c.Station as Station;
            if (stationOnCell != null)
            {
                var potentialCellsToHarver = stationOnCell.ClaimArea.AsCells();

                foreach (var cell in potentialCellsToHarver)
                {
                    // Skips empty content and any cell whose filtered total is zero or below,
                    // before any claim rules are checked.
                    if (cell.ContentType.Type == ContentType.None || cell.GetHarvestValue(filter).GetTotal() <= 0)
                        continue;
                    
                    if (!cell.IsClaimed)
                    {
                        yield return cell; // outside claims
                    }
                    else if(cell.HasConflict)
                    {
                        // A conflicted cell is harvestable once the feature is unlocked, or when
                        // every top claimer is allied. All returns true on an empty TopClaimers
                        // list.
                        if (FeatureAccessRules.HasUnlocked(empire.Id, FeatureIdentifier.HarvestConflictedHexes))
                            yield return cell; 
                        else if (cell.TopClaimers.All(e => e.GetRelationsWith(empire) == PlayerType.Ally))
                            yield return cell;
                    }
                    else if(empire.GetRelationsWith(cell.Empire) == PlayerType.Ally)
                    {
                        // outside friendly claims
                        yield return cell; 
                    }
                    else if (empire.IsNpc())
                    {
                        // is npc
                        yield return cell;
                    }
                }
            }
        }  
        
        /// <summary>
        /// Applies the same claim rules as the station walker, but over a hex radius around the
        /// cell and skipping cells with structures. The NPC case here requires an Empire whose
        /// Player.IsNpc is set, rather than the IsNpc check.
        /// </summary>
        public static IEnumerable<Cell> GetLocalHarvestCellsFor(this Cell c, AEmpire empire, int radius = 1, HarvestFilter filter = null)
        {
            foreach (var neighbor in XHex.GetSurroundingArea(c.Position, radius).AsCells())
            {
                if (neighbor.HasStructure) continue;
                
                if (neighbor.GetHarvestValue(filter).GetTotal() > 0)
                {
                    if (!neighbor.IsClaimed) yield return neighbor; // Unclaimed hex
                    else if(neighbor.HasConflict)
                    {
                        if (FeatureAccessRules.HasUnlocked(empire.Id, FeatureIdentifier.HarvestConflictedHexes))
                            yield return neighbor; 
                        else if (neighbor.TopClaimers.All(e => e.GetRelationsWith(empire) == PlayerType.Ally))
                            yield return neighbor;
                    }
                    else if(empire.GetRelationsWith(neighbor.Empire) == PlayerType.Ally)
                        yield return neighbor; // Is Ally hex
                    else if (empire is Empire playerEmpire && playerEmpire.Player.IsNpc)
                        yield return neighbor; // Is NPC
                }
            }
        }
        
        /// <summary>
        /// The arguments follow the constructor order (lq, mr, gr, cr), so the ICE attribute fills
        /// LQ. Categories other than Planet, Resource and Moon get an all-zero filter, which zeroes
        /// their yield.
        /// </summary>
        public static HarvestValue GetFilter(this OutpostStats stats, ContentType contentType)
        {
            switch (contentType)
            {
                case ContentType.Planet:
                    return new HarvestValue(stats.GetAttribute(Attrib.PLANET_ICE), stats.GetAttribute(Attrib.PLANET_METAL), stats.GetAttribute(Attrib.PLANET_GAS), stats.GetAttribute(Attrib.PLANET_CRYSTAL));
                case ContentType.Resource:
                    return new HarvestValue(stats.GetAttribute(Attrib.FIELD_ICE), stats.GetAttribute(Attrib.FIELD_METAL), stats.GetAttribute(Attrib.FIELD_GAS), stats.GetAttribute(Attrib.FIELD_CRYSTAL));
                case ContentType.Moon:
                    return new HarvestValue(stats.GetAttribute(Attrib.MOON_ICE), stats.GetAttribute(Attrib.MOON_METAL), stats.GetAttribute(Attrib.MOON_GAS), stats.GetAttribute(Attrib.MOON_CRYSTAL));
                default:
                    return default(HarvestValue);
            }
        }
        
        /// <summary>
        /// Mirrors the OutpostStats overload, reading the same attributes from station stats.
        /// </summary>
        public static HarvestValue GetFilter(this StationStats stats, ContentType contentType)
        {
            switch (contentType)
            {
                case ContentType.Planet:
                    return new HarvestValue(stats.GetAttribute(Attrib.PLANET_ICE), stats.GetAttribute(Attrib.PLANET_METAL), stats.GetAttribute(Attrib.PLANET_GAS), stats.GetAttribute(Attrib.PLANET_CRYSTAL));
                case ContentType.Resource:
                    return new HarvestValue(stats.GetAttribute(Attrib.FIELD_ICE), stats.GetAttribute(Attrib.FIELD_METAL), stats.GetAttribute(Attrib.FIELD_GAS), stats.GetAttribute(Attrib.FIELD_CRYSTAL));
                case ContentType.Moon:
                    return new HarvestValue(stats.GetAttribute(Attrib.MOON_ICE), stats.GetAttribute(Attrib.MOON_METAL), stats.GetAttribute(Attrib.MOON_GAS), stats.GetAttribute(Attrib.MOON_CRYSTAL));
                default:
                    return default(HarvestValue);
            }
        }
    }
}
