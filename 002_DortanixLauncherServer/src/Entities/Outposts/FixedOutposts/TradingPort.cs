/*
 * Outpost that harvests resource cells around its position and feeds them to its station in two
 * forms. GetHarvestFilter builds a filter from the outpost's stats, and that filter selects the
 * cells counted for the owning empire within InfluenceRadius. HarvestValueHelper sums those cells
 * into a HarvestValue with one component per resource. GetEffects scales that sum by the streaming
 * multiplier and emits one station stream effect per positive component. GetHarvestValue scales
 * the same sum by the harvest multiplier instead. Each call rebuilds the filter and recomputes the
 * sum, so results follow the current stats and board.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Entities.Stations;
using Dortanix.Players;
using Dortanix.Shared.Commons.Models;

namespace Dortanix.Entities.Outposts.FixedOutposts
{
    [BsonIgnoreExtraElements]
    public class TradingPort : Outpost, IHarvestStructure
    {
        public TradingPort() { }
        
        public TradingPort(AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational)
        {
        }
        
        [BsonIgnore]
        [MessagePack.IgnoreMember]
        public override OutpostType OPType => OutpostType.TradingPort;
        
        
        /// <returns>Gets the overall Harvest efficiency modifier of this outpost, depending on its augmentation level. 100% benefit is "1.0", rather than "100.0"</returns>
        public double GetHarvestModifier()
        {
            return GetAttribute(Attrib.OP_TRDP_HARVEST_MULTIPLIER);
        }

        /// <returns>Gets the overall Streaming efficiency modifier of this outpost, depending on its augmentation level. 100% efficiency is "1.0", rather than "100.0"</returns>
        public double GetStreamingModifier()
        {
            return GetAttribute(Attrib.OP_TRDP_STREAMING_MULTIPLIER);
        }
        
        /// <summary>
        /// The Effects property is not overridden here, so it still returns only the definition's
        /// effects, while this method adds the stream effects.
        /// </summary>
        public override IEnumerable<IEffect> GetEffects()
        {
            // If this Outpost isn't operational, stop here.
            if (!IsOperational)
                yield break;
            
            
            // Otherwise, start by returning the effects of the parent.
            foreach (var e in base.GetEffects())
                yield return e;

            // Sum up the harvest value.
            var filter = GetHarvestFilter();
            // The filter passes to both helper calls, so cell selection and valuation use the same
            // stat-based criteria.
            var possibleValues = HarvestValueHelper.GetLocalHarvestCellsFor(Cell, Empire, GetHarvestRadius(), filter);
            var cellHarvestValue = HarvestValueHelper.GetHarvestValue(possibleValues, filter);
            
            // Modify by the outpost's statistics.
            cellHarvestValue *= GetStreamingModifier();
            
            // Insert effects for resources.
            if (cellHarvestValue.LQ > 0)
            {
                yield return new Effect() {
                    Origin = EffectOrigin.Outpost, Destination = EffectDestination.Station, Target = EffectTarget.Station, 
                    TargetAttribute = Attrib.STREAM_ICE, Type = EffectType.Modifier,
                    Modifier = cellHarvestValue.LQ
                };
            }
            
            if (cellHarvestValue.MR > 0)
            {
                yield return new Effect() {
                    Origin = EffectOrigin.Outpost, Destination = EffectDestination.Station, Target = EffectTarget.Station, 
                    TargetAttribute = Attrib.STREAM_METAL, Type = EffectType.Modifier,
                    Modifier = cellHarvestValue.MR
                };
            }
            
            if (cellHarvestValue.GR > 0)
            {
                yield return new Effect() {
                    Origin = EffectOrigin.Outpost, Destination = EffectDestination.Station, Target = EffectTarget.Station, 
                    TargetAttribute = Attrib.STREAM_GAS, Type = EffectType.Modifier,
                    Modifier = cellHarvestValue.GR
                };
            }
            
            if (cellHarvestValue.CR > 0)
            {
                yield return new Effect() {
                    Origin = EffectOrigin.Outpost, Destination = EffectDestination.Station, Target = EffectTarget.Station, 
                    TargetAttribute = Attrib.STREAM_CRYSTAL, Type = EffectType.Modifier,
                    Modifier = cellHarvestValue.CR
                };
            }
        }
        
        public HarvestValue GetHarvestValue()
        {
            // A default HarvestValue stands for no harvest while the outpost is not operational.
            if (!IsOperational) return new HarvestValue();
            
            var filter = GetHarvestFilter();
            var values = HarvestValueHelper.GetLocalHarvestCellsFor(Cell, Empire, GetHarvestRadius(), filter);
            var hv = HarvestValueHelper.GetHarvestValue(values, filter);
            // This uses the harvest multiplier, whereas GetEffects uses the streaming multiplier
            // on the same base sum, so the two figures can differ.
            var multiplied = hv * GetHarvestModifier();
            return multiplied;
        }

        public int GetHarvestRadius()
        {
            return InfluenceRadius;
        }

        public IEnumerable<Cell> GetHarvestedCells()
        {
            return HarvestValueHelper.GetLocalHarvestCellsFor(Cell, Empire, GetHarvestRadius(), GetHarvestFilter());
        }
        public IEnumerable<Cell> GetAllPotentialCells()
        {
            // No empire and no filter here, so this returns every cell in radius, while
            // GetHarvestedCells narrows that to the filtered cells counted for this empire.
            return HarvestValueHelper.GetLocalHarvestCells(Cell, GetHarvestRadius());
        }

        public HarvestFilter GetHarvestFilter()
        {
            // Built fresh on each call from the current Stats, so a change in attributes shows up
            // on the next computation.
            return new HarvestFilter(Stats, ContentType.Resource);
        }
    }
}
