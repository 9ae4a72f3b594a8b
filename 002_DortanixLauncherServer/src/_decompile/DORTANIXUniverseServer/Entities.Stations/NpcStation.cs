/*
 * Defines a non-player station that adds a template id, a cache, a conquest score and tooltip keys
 * to Station. It is never out of supply. Each constructor fills a different subset of these
 * fields, and HasTooltip needs both tooltip keys.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Players;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;

namespace Dortanix.Entities.Stations
{
    public class NpcStation : Station
    {
        public int TemplateId { get; set; }
        public ACache Cache { get; set; }
        /// <summary>
        /// The value of this station for scoring purposes.
        /// </summary>
        public int ConquestPointValue { get; set; }
        public string TooltipTitleKey { get; set; }
        public string TooltipBodyKey { get; set; }

        /// <summary>
        /// Always false, so supply rules never mark this station out of supply.
        /// </summary>
        [BsonIgnore]
        public override bool IsOutOfSupply => false;

        public NpcStation() { }

        /// <summary>
        /// Copies the NPC fields from the data model; Cache is not set here.
        /// </summary>
        public NpcStation(StationDataModel dataModel) : base(dataModel)
        {
            TemplateId = dataModel.NPC_TemplateId;
            ConquestPointValue = dataModel.NPC_ConquestPointValue;
            TooltipTitleKey = dataModel.NPC_TooltipTitleKey;
            TooltipBodyKey = dataModel.NPC_TooltipBodyKey;
        }

        public NpcStation(
            int empireId,
            HexIndex position,
            string name,
            IDictionary<int, BuildingSlot> buildings,
            bool indestructible
        ) : base(empireId, position, name, buildings)
        {
            // Only this constructor sets the indestructible flag.
            Indestructible = indestructible;
        }

        /// <summary>
        /// Sets the tooltip keys but leaves TemplateId and ConquestPointValue at their defaults.
        /// </summary>
        public NpcStation(
            int id,
            int empireId,
            HexIndex position,
            string name,
            RestrictionType dockingRestriction,
            SerializedEffect[] observedEffects,
            int level,
            ResourceHandler resourceHandler,
            string tooltipTitleKey,
            string tooltipBodyKey
        ) : base(id, empireId, position, name, dockingRestriction, observedEffects, level, resourceHandler)
        {
            TooltipTitleKey = tooltipTitleKey;
            TooltipBodyKey = tooltipBodyKey;
        }

        public bool HasTooltip()
        {
            // Both keys must be non-null; empty strings still count as present.
            return TooltipBodyKey != null && TooltipTitleKey != null;
        }
    }
}
