/*
 * Defines a defensive outpost that exposes suppression damage and the lethal damage derived from
 * it. It can also harvest resource cells when a harvest-enabled attribute is above zero. That flag
 * gates both the harvest radius and GetHarvestValue, so with it off the battery harvests nothing.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Entities.Outposts
{
  /// <summary>Outpost Missile Battery</summary>
  [BsonIgnoreExtraElements]
  public class MissileBattery : Outpost, IHarvestStructure
  {
    public MissileBattery()
    {
      /* Empty DB Constructor */
    }

    public MissileBattery(
      Dortanix.Entities.Stations.AStation station,
      int slotId,
      HexIndex position,
      int level = 1)
      : base(station, slotId, position, level, OutpostState.Operational)
    {
    }

    [BsonIgnore]
    [IgnoreMember]
    public override OutpostType OPType => OutpostType.MissileBattery;

    [BsonIgnore]
    [IgnoreMember]
    public double SuppressionDamage => !this.IsOperational ? 0.0 : this.Stats.GetAttribute(Attrib.OP_MBAT_SDEF);

    [BsonIgnore]
    [IgnoreMember]
    public double LethalDamage => this.SuppressionDamage * this.LethalRatio;

    [BsonIgnore]
    [IgnoreMember]
    public double LethalRatio => this.Stats.GetAttribute(Attrib.OP_MBAT_LETHAL_RATIO);

    /// <summary>
    /// Uses the definition's MaxRadius and keeps resource cells, whatever the harvest flag or the
    /// empire.
    /// </summary>
    public IEnumerable<Cell> GetAllPotentialCells() => Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCells(Cell, this.Definition.MaxRadius).Where<Cell>((System.Func<Cell, bool>) (c => c.IsResource));

    public IEnumerable<Cell> GetHarvestedCells() => Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCellsFor(Cell, this.Empire, this.GetHarvestRadius(), this.GetHarvestFilter());

    /// <summary>
    /// With harvest off the radius is 0, which is what GetHarvestedCells then uses.
    /// </summary>
    public int GetHarvestRadius() => this.GetAttribute(Attrib.OP_MBAT_HARVEST_ENABLED) <= 0.0 ? 0 : this.InfluenceRadius;

    public HarvestValue GetHarvestValue()
    {
      // Either not operational or harvest off gives an empty value.
      if (!this.IsOperational || this.GetAttribute(Attrib.OP_MBAT_HARVEST_ENABLED) <= 0.0)
        return new HarvestValue();
      HarvestFilter harvestFilter = this.GetHarvestFilter();
      int harvestRadius = this.GetHarvestRadius();
      // The result is the resource value scaled by the harvest-yield attribute.
      return Dortanix.Commons.Board.HarvestValueHelper.GetHarvestValue(Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCellsFor(Cell, this.Empire, harvestRadius, harvestFilter), harvestFilter) * this.GetAttribute(Attrib.OP_MBAT_HARVEST_YIELD);
    }

    public HarvestFilter GetHarvestFilter() => new HarvestFilter(this.Stats, ContentType.Resource);
  }
}
