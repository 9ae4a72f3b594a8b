/*
 * Defines an outpost that harvests planets and moons in its influence radius, scaled by a yield
 * attribute. When the harvest-everything flag is on, it also adds resource cells at their raw
 * value. GetHarvestValue computes the amount and GetHarvestedCells lists the matching cells, and
 * both widen their filter on the same flag.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.GamePieces.Structures;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Entities.Outposts
{
    /// <summary>Outpost Mining Colony</summary>
    [BsonIgnoreExtraElements]
    public class MiningColony : Outpost, IHarvestStructure
    {
        /// <summary>
        /// The type of Outpost
        /// </summary>
        public override OutpostType OPType => OutpostType.MiningColony;

        /// <summary>
        /// Not gated on IsOperational; GetHarvestValue does that check itself.
        /// </summary>
        public double HarvestYieldModifier => Stats.GetAttribute(Attrib.OP_MC_YIELD);

        public MiningColony()
        {
            /* Empty DB Constructor */
        }

        public MiningColony(Entities.Stations.AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational) { }

        public HarvestValue GetHarvestValue()
        {
            if (!IsOperational) { return new HarvestValue(); }
            var filter = GetHarvestFilter();
            // Cells are selected with no filter, and the planet and moon filter is applied only
            // when they are valued.
            var harvestedCells = HarvestValueHelper.GetLocalHarvestCellsFor(Cell, Empire, GetHarvestRadius(), null).ToArray();
            var rawHarvest = HarvestValueHelper.GetHarvestValue(harvestedCells, filter);
            var modifiedHarvest = rawHarvest * HarvestYieldModifier;
            // Resource value is added after the yield multiplier, so it is not scaled. Example:
            // raw 100 at a modifier of 1.2 gives 120, and a resource value of 30 makes 150.
            if (this.GetAttribute(Attrib.OP_MC_HARVEST_EVERYTHING) > 0)
            {
                modifiedHarvest += HarvestValueHelper.GetHarvestValue(harvestedCells, new HarvestFilter(Stats, ContentType.Resource));
            }
            return modifiedHarvest;
        }

        public int GetHarvestRadius()
        {
            return InfluenceRadius;

        }

        public IEnumerable<Cell> GetHarvestedCells()
        {
            // Resources join planets and moons only when the harvest-everything flag is above
            // zero.
            HarvestFilter harvestFilter = this.GetAttribute(Attrib.OP_MC_HARVEST_EVERYTHING) <= 0 ? new HarvestFilter(Stats, ContentType.Planet, ContentType.Moon) : new HarvestFilter(Stats, ContentType.Planet, ContentType.Moon, ContentType.Resource);
            return HarvestValueHelper.GetLocalHarvestCellsFor(Cell, Empire, GetHarvestRadius(), harvestFilter);
        }

        /// <summary>
        /// Lists every harvest cell in the radius, with no empire or filter applied.
        /// </summary>
        public IEnumerable<Cell> GetAllPotentialCells() => HarvestValueHelper.GetLocalHarvestCells(Cell, GetHarvestRadius());

        public HarvestFilter GetHarvestFilter()
        {
            return new HarvestFilter(this.Stats, ContentType.Planet, ContentType.Moon);
        }
    }
}
