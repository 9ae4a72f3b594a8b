/*
 * Defines an outpost that, while operational, passes through every base effect and then adds one
 * station effect that shortens capital ship build time. The size of that cut comes from moon
 * harvest in its influence radius. GetHarvestFilter limits cells to moons, GetHarvestedCells picks
 * them, and GetEffects totals their value and scales it by a divisor attribute and the outpost
 * level.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Board;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Entities.Outposts
{
  /// <summary>Outpost Capital Ship Assembly</summary>
  [BsonIgnoreExtraElements]
  public class CapitalShipAssembly : Outpost, IHarvestStructure
  {
    public CapitalShipAssembly()
    {
      /* Empty DB Constructor */
    }

    public CapitalShipAssembly(
      Dortanix.Entities.Stations.AStation station,
      int slotId,
      HexIndex position,
      int level = 1)
      : base(station, slotId, position, level, OutpostState.Operational)
    {
    }

    /// <summary>
    /// The type is computed, so it is kept out of both the database and the MessagePack payload.
    /// </summary>
    [BsonIgnore]
    [IgnoreMember]
    public override OutpostType OPType => OutpostType.CapitalShipAssembly;

    /// <summary>
    /// Potential cells here are the same empire- and moon-filtered set that GetHarvestedCells
    /// returns.
    /// </summary>
    public IEnumerable<Cell> GetAllPotentialCells() => HarvestValueHelper.GetLocalHarvestCellsFor(Cell, this.Empire, this.InfluenceRadius, this.GetHarvestFilter());

    public override IEnumerable<IEffect> GetEffects()
    {
      // When the outpost is not operational the sequence is empty, base effects included.
      if (this.IsOperational)
      {
        IEnumerator<IEffect> enumerator = base.GetEffects().GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            IEffect current = enumerator.Current;
            yield return current;
          }
        }
        finally
        {
          // The finally block disposes the base enumerator even when the caller stops enumerating
          // early.
          enumerator?.Dispose();
        }
        double harvestDivisor = this.GetAttribute(Attrib.OP_CAPITAL_MOON_HARVEST_DIVISOR);
        // No filter is passed here; the cells were already limited to moons by GetHarvestedCells.
        double harvestedTotal = HarvestValueHelper.GetHarvestValue(this.GetHarvestedCells(), (HarvestFilter) null).GetTotal();
        // Example: a moon total of 200, a divisor of 50 and level 3 give 200 / 50 * 3 / 100 =
        // 0.12, so the effect multiplies build time by a modifier of -0.12.
        double speedBonus = harvestedTotal / harvestDivisor * (double) this.Level / 100.0;
        // A zero or negative bonus emits no effect.
        if (speedBonus > 0.0)
        {
          yield return (IEffect) new Effect()
          {
            Destination = EffectDestination.Station,
            Origin = EffectOrigin.Outpost,
            Target = EffectTarget.CapitalShips,
            TargetAttribute = Attrib.COST_TIME,
            Type = EffectType.Multiplier,
            Modifier = -speedBonus
          };
        }
      }
    }

    public IEnumerable<Cell> GetHarvestedCells() => HarvestValueHelper.GetLocalHarvestCellsFor(Cell, this.Empire, this.InfluenceRadius, this.GetHarvestFilter());

    /// <summary>
    /// Returns an empty value, so this outpost's moon harvest is felt only through the build-time
    /// effect.
    /// </summary>
    public HarvestValue GetHarvestValue() => new HarvestValue();

    public HarvestFilter GetHarvestFilter() => new HarvestFilter(this.Stats, ContentType.Moon);
  }
}
