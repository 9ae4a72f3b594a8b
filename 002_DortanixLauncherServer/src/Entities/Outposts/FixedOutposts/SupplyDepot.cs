/*
 * Outpost type, marked obsolete, that exposes only its type tag and two stat readouts: a stacking
 * penalty reduction and a resource capacity.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using MessagePack;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Models;

namespace Dortanix.Entities.Outposts.FixedOutposts
{
    /// <summary>
    /// The Obsolete attribute makes any reference to this class raise a compiler warning.
    /// Outpost.GetInstanceOf has no arm for this type, so asking it for one falls into the throwing
    /// default.
    /// </summary>
    [System.Obsolete("Outpost type is no longer in the game")]
    [BsonIgnoreExtraElements]
    public class SupplyDepot : Outpost
    {
        public SupplyDepot() { }
        
        public SupplyDepot(AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational)
        {
        }

        [BsonIgnore]
        [IgnoreMember]
        public override OutpostType OPType => OutpostType.SupplyDepot;

        /// <summary>
        /// Both values come straight from Stats, whatever the outpost's state.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double StackingPenaltyReduction => Stats.GetAttribute(Attrib.OP_STACKPENALTY);

        [BsonIgnore]
        [IgnoreMember]
        public double SupplierResourceCapacity => Stats.GetAttribute(Attrib.OP_PROD_CAP);
    }
}
