/*
 * Outpost that turns the resource cells harvested around it into a prestige yield for its empire.
 * GetHarvestedCells picks the resource cells inside the current influence radius that count for
 * the owning empire. GetPrestigeYield multiplies their count by the per-cell prestige attribute
 * and applies the empire prestige modifier. GetEffects then appends that figure as an empire-wide
 * effect after the definition's effects. GetAllPotentialCells returns the wider set reachable at
 * the definition's maximum radius, whichever empire holds those cells.
 */
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.GamePieces.Structures;
using Dortanix.Entities.Stations;
using Dortanix.Players;
using MessagePack;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Models;

namespace Dortanix.Entities.Outposts.FixedOutposts
{
    [BsonIgnoreExtraElements]
    public class CommerceHub : Outpost, IHarvester
    {
        
        public CommerceHub() { }

        public CommerceHub(AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational)
        {
        }
        
        [BsonIgnore]
        [IgnoreMember]
        public override OutpostType OPType => OutpostType.CommerceHub;
        

        /// <summary>
        /// Overridden so that reading Effects goes through GetEffects and includes the prestige
        /// effect, since the base property returns only the definition's effects for the current
        /// level.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public override IEnumerable<IEffect> Effects => GetEffects();

        public override IEnumerable<IEffect> GetEffects()
        {
            foreach (var effect in base.GetEffects())
            {
                yield return effect;
            }

            // This effect is yielded even while the outpost is not operational, and its modifier
            // is then 0.0 because GetPrestigeYield returns early.
            yield return new Effect()
            {
                Target = EffectTarget.Commander,
                TargetAttribute = Attrib.OP_TP_PRESTIGE_YIELD,
                Destination = EffectDestination.Empire,
                Modifier = GetPrestigeYield(),
                Type = EffectType.Modifier,
                Origin = EffectOrigin.Outpost
            };
        }
        
        public IEnumerable<Cell> GetAllPotentialCells()
        {
            // Uses the definition's MaxRadius and no empire, so it can include cells beyond the
            // current influence radius or counted for another empire.
            return HarvestValueHelper.GetLocalHarvestCells(Cell, Definition.MaxRadius).Where(c => c.IsResource);
        }

        public IEnumerable<Cell> GetHarvestedCells()
        {
            return HarvestValueHelper.GetLocalHarvestCellsFor(Cell, Empire, InfluenceRadius).Where(c => c.IsResource);
        }

        /// <summary>
        /// Returns all the prestige that this structure generates for its controller in a given tick (1 second).
        /// </summary>
        public double GetPrestigeYield()
        {
            if (!IsOperational) return 0.0;
            
            var cells = GetHarvestedCells();
            var prestigePerCell = GetAttribute(Attrib.OP_TP_PRESTIGE_YIELD);
            // Example: 4 harvested resource cells at 2.5 prestige per cell give 10 before the
            // modifier; with no resource cells the result is 0.
            var prestige = cells.Count() * prestigePerCell;
            
            // The modifier is read from this outpost's own Stats and applied to the summed base,
            // not to each cell.
            var eventMod = Stats.GetModifier(Attrib.EMPIRE_PRESTIGE_YIELD);
            return eventMod.GetModified(prestige);
        }
    }
}
