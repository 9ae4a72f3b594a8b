/*
 * Holds an empire's policy state for MongoDB storage and MessagePack transport: its faction, when
 * that last changed, and the policy cards placed in slots. PolicyLevelsProfile keeps the empire's
 * policy levels separately and has no MessagePack attributes.
 */
using System;
using System.Collections.Generic;
using Dortanix.Commons.Entities;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.ApiClientServer.Models.Response;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities
{
    [MessagePackObject()]
    public class PolicyProfile : AEntity<int>
    {
        /// <summary>
        /// The BsonElement strings are the stored field names. Renaming a property does no harm,
        /// but changing one of these strings stops existing documents from mapping onto it.
        /// </summary>
        [BsonElement("empireId")]
        [Key(2)]
        public int EmpireId { get; set; }
        [BsonElement("faction")]
        [Key(3)]
        public FactionId Faction { get; set; }
        [BsonElement("factionChanged")]
        [Key(4)]
        public DateTime FactionLastModified { get; set; }
        [BsonElement("slots")]
        [Key(5)]
        public List<PolicyCardSlot> Slots { get; set; }

        /// <summary>
        /// A fresh profile has no slots, an Unknown faction and a change time of DateTime.MinValue,
        /// which is earlier than any real timestamp.
        /// </summary>
        public PolicyProfile()
        {
            Slots = new List<PolicyCardSlot>();
            Faction = FactionId.Unknown;
            FactionLastModified = DateTime.MinValue;
        }

        public PolicyProfile(int empireId): this()
        {
            EmpireId = empireId;
        }
    }

    public class PolicyLevelsProfile : AEntity<int>
    {
        [BsonElement("empireId")]
        public int EmpireId { get; set; }

        public PolicyLevelsProfile()
        {
            Levels = new List<PolicyLevelModel>();
        }

        public PolicyLevelsProfile(int empireId) : this()
        {
            EmpireId = empireId;
        }

        public ICollection<PolicyLevelModel> Levels { get; set; }
    }

    [MessagePackObject()]
    public class PolicyCardSlot
    {
        [Key(0)]
        public PolicySlotContainer Slot { get; set; }
        [Key(1)]
        public PolicyId PolicyId { get; set; }
        [Key(2)]
        public DateTime LastModified { get; set; }

    }
}
