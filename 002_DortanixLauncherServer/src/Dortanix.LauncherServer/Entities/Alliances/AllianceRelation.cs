/*
 * Records how one alliance stands toward a target alliance: when the relation was created, the
 * target's id and a relation type. Only the id is persisted; the AllianceTarget property resolves
 * it through AllianceManager on read and keeps just the id on write. New relations start as
 * Neutral, and paired Is/Set methods test or replace the single RelationType value.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Managers;
using System;

namespace Dortanix.Entities.Alliances
{
    public class AllianceRelation : AObject
    {        
        [BsonElement("TimeCreated")]
        public System.DateTime TimeCreated { get; set; }

        [BsonElement("AllianceTargetId")]
        public int AllianceTargetId { get; set; }
        [BsonIgnore]
        [IgnoreMember]
        public Alliance AllianceTarget
        {
            get { return AllianceManager.GetAlliance(AllianceTargetId); }
            // Needs a non-null alliance because value.Id is read; only the id is kept, never the
            // Alliance object.
            set { AllianceTargetId = value.Id; }
        }

        [BsonElement("RelationType")]
        public AllianceRelationType RelationType { get; set; }


        public AllianceRelation() { }

        public AllianceRelation(Alliance allianceRelatedTo)
        {
            TimeCreated = StarTime.Now;
            AllianceTarget = allianceRelatedTo;
            RelationType = AllianceRelationType.Neutral;
        }

        /// <summary>
        /// Shared by every Set method; each replaces the previous type outright, with no check on
        /// which change from one type to another is allowed.
        /// </summary>
        void Set(AllianceRelationType newRelationType)
        {
            RelationType = newRelationType;
        }

        public bool IsAtWar() { return RelationType == AllianceRelationType.AtWar; }
        public void SetAtWar() { Set(AllianceRelationType.AtWar); }

        public bool IsNeutral() { return RelationType == AllianceRelationType.Neutral; }
        public void SetNeutral() { Set(AllianceRelationType.Neutral); }

        public bool IsNonAggressionPact() { return RelationType == AllianceRelationType.NonAggressionPact; }
        public void SetNonAggressionPact() { Set(AllianceRelationType.NonAggressionPact); }

        public bool IsAlliance() { return RelationType == AllianceRelationType.Alliance; }
        public void SetAlliance() { Set(AllianceRelationType.Alliance); }

        public bool IsConfederacy() { return RelationType == AllianceRelationType.Confederacy; }
        public void SetConfederacy() { Set(AllianceRelationType.Confederacy); }
    }
}
