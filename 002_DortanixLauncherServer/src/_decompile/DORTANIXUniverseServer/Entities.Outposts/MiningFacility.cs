/*
 * Defines an outpost that harvests only resource cells in its influence radius, scaled by a yield
 * attribute, and reports nothing while not operational. GetHarvestFilter sets the resource-only
 * scope that both GetHarvestValue and GetHarvestedCells use.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using System.Collections.Generic;

namespace Dortanix.Entities.Outposts
{
  /// <summary>Outpost Mining Facility</summary>
  [BsonIgnoreExtraElements]
  public class MiningFacility : Outpost, IHarvestStructure
  {
    [BsonIgnore]
    [IgnoreMember]
    public override OutpostType OPType => OutpostType.MiningFacility;

    public MiningFacility()
    {
      /* Empty DB Constructor */
    }

    public MiningFacility(
      Dortanix.Entities.Stations.AStation station,
      int slotId,
      HexIndex position,
      int level = 1)
      : base(station, slotId, position, level, OutpostState.Operational)
    {
    }

    /// <summary>
    /// Read directly from Stats, and not gated on IsOperational.
    /// </summary>
    [IgnoreMember]
    public double HarvestYieldModifier => this.Stats[Attrib.OP_MOP_YIELD];

    public HarvestValue GetHarvestValue()
    {
      if (!this.IsOperational)
        return new HarvestValue();
      HarvestFilter harvestFilter = this.GetHarvestFilter();
      // One filter selects and values the cells. Example: a resource value of 40 with a yield of
      // 0.5 returns 20.
      return Dortanix.Commons.Board.HarvestValueHelper.GetHarvestValue(Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCellsFor(this.Cell, this.Empire, this.GetHarvestRadius(), harvestFilter), harvestFilter) * this.HarvestYieldModifier;
    }

    public int GetHarvestRadius() => this.InfluenceRadius;

    public IEnumerable<Cell> GetHarvestedCells() => Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCellsFor(this.Cell, this.Empire, this.GetHarvestRadius(), this.GetHarvestFilter());

    /// <summary>
    /// Ignores empire and filter, listing every harvest cell in the radius.
    /// </summary>
    public IEnumerable<Cell> GetAllPotentialCells() => Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCells(this.Cell, this.GetHarvestRadius());

    public HarvestFilter GetHarvestFilter() => new HarvestFilter(this.Stats, ContentType.Resource);
  }
}
