/*
 * Outpost type whose only behaviour is its type tag and a movement speed boost read from its
 * stats.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using MessagePack;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Models;

namespace Dortanix.Entities.Outposts.FixedOutposts
{
    [BsonIgnoreExtraElements]
    public class Stargate : Outpost
    {
        public Stargate() { }
        
        public Stargate(AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational)
        {
        }
        
        [BsonIgnore]
        [IgnoreMember]
        public override OutpostType OPType => OutpostType.Stargate;

        [BsonIgnore]
        [IgnoreMember]
        public double StargateSpeedBoost => Stats.GetAttribute(Attrib.OP_SG_MOVESPDBOOST);
    }
}
