/*
 * Defines an outpost that, while operational, passes on its base effects and adds a labor bonus to
 * station energy production. When streaming is enabled it also adds an ice stream taken from its
 * harvest. The harvest covers planets, moons and resources within the influence radius, scaled by
 * a yield attribute. GetHarvestValue supplies the stream amount, and LaborBonus drives both the
 * gate and the modifier of the labor effect.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Board;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Entities.Outposts
{
  /// <summary>Outpost Habitation Dome</summary>
  [BsonIgnoreExtraElements]
  public class HabitationDome : Outpost, IHarvestStructure
  {
    public HabitationDome()
    {
      /* Empty DB Constructor */
    }

    public HabitationDome(
      Dortanix.Entities.Stations.AStation station,
      int slotId,
      HexIndex position,
      int level = 1)
      : base(station, slotId, position, level, OutpostState.Operational)
    {
    }

        /// <summary>
        /// Gets the labor bonus.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double LaborBonus => this.IsOperational ? this.Stats[Attrib.OP_STATION_LABOR] : 0.0;

    /// <summary>
    /// A new effect is built on each read, and its modifier is the current LaborBonus.
    /// </summary>
    private IEffect LaborEffect => (IEffect) new Effect()
    {
      Target = EffectTarget.Station,
      Destination = EffectDestination.Station,
      Origin = EffectOrigin.Outpost,
      TargetAttribute = Attrib.OP_PROD_ENERGY,
      Type = EffectType.Modifier,
      Modifier = this.LaborBonus
    };

    [BsonIgnore]
    [IgnoreMember]
    public override OutpostType OPType => OutpostType.HabitationDome;

    public override IEnumerable<IEffect> GetEffects()
    {
      if (this.IsOperational)
      {
        // The base effects are yielded first, and the enumerator is disposed in finally even if
        // enumeration stops early.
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
          enumerator?.Dispose();
        }
        double laborBonus = this.LaborBonus;
        // Only a positive bonus emits the labor effect.
        if (laborBonus > 0.0)
          yield return this.LaborEffect;
        // The streaming flag counts as on for any value above zero.
        if (this.GetAttribute(Attrib.OP_HD_STREAMING_ENABLED) > 0.0)
        {
          HarvestValue harvestValue = this.GetHarvestValue();
          // Only the LQ component of the harvest feeds the ice stream; the other components are
          // not used here.
          yield return (IEffect) new Effect()
          {
            Origin = EffectOrigin.Outpost,
            Destination = EffectDestination.Station,
            Target = EffectTarget.Station,
            TargetAttribute = Attrib.STREAM_ICE,
            Type = EffectType.Modifier,
            Modifier = harvestValue.LQ
          };
        }
      }
    }

    public HarvestValue GetHarvestValue()
    {
      if (this.IsOperational)
      {
        HarvestFilter harvestFilter = this.GetHarvestFilter();
        // The same filter both selects the cells and values them, and the cells are turned into an
        // array before they are valued.
        Cell[] array = HarvestValueHelper.GetLocalHarvestCellsFor(Cell, this.Empire, this.GetHarvestRadius(), harvestFilter).ToArray();
        // Example: a raw value of 80 with a yield attribute of 1.5 returns 120.
        return HarvestValueHelper.GetHarvestValue((IEnumerable<Cell>) array, harvestFilter) * this.GetAttribute(Attrib.OP_HD_HARVEST_YIELD);
      }

      // A non-operational dome reports an empty harvest.
      return new HarvestValue();
    }

    public int GetHarvestRadius() => this.InfluenceRadius;

    public IEnumerable<Cell> GetHarvestedCells() => HarvestValueHelper.GetLocalHarvestCellsFor(Cell, this.Empire, this.GetHarvestRadius(), this.GetHarvestFilter());

    /// <summary>
    /// Takes no empire or filter, so it lists every harvest cell in the radius rather than only the
    /// ones harvested.
    /// </summary>
    public IEnumerable<Cell> GetAllPotentialCells() => HarvestValueHelper.GetLocalHarvestCells(Cell, this.GetHarvestRadius());

    public HarvestFilter GetHarvestFilter() => new HarvestFilter(this.Stats, ContentType.Planet, ContentType.Moon, ContentType.Resource);
  }
}
