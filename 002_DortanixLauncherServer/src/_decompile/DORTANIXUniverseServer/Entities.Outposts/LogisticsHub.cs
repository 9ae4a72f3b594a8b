using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Entities.Outposts
{
    /// <summary>
    /// Outpost Logistics Hub
    /// </summary>
    [BsonIgnoreExtraElements]
    public class LogisticsHub : Outpost
    {
        [IgnoreMember]
        [BsonIgnore]
        public override OutpostType OPType => OutpostType.LogisticsHub;

        /// <summary>
        /// Gets the interception chance.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double InterceptChance => !IsOperational ? 0 : Stats.GetAttribute(Attrib.OP_FORT_INTCEPTCHANGE);

        /// <summary>
        /// Gets the defense bonus such as Damage Reduction.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double DefenseBonus => !IsOperational ? 0 : Stats[Attrib.OP_FORT_DEFBOOST];

        /// <summary>
        /// The hit point bonus of defending ships
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double DefenderHitPointBonus => !IsOperational ? 0 : Stats[Attrib.OP_FORT_COMBAT_HPBONUS];

        /// <summary>
        /// Parameterless constructor used when the outpost is loaded from the database.
        /// </summary>
        public LogisticsHub() { /* Empty DB Constructor */}

        /// <summary>
        /// Outposts built through this constructor always start in the Operational state.
        /// </summary>
        public LogisticsHub(AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational) { }
    }
}
