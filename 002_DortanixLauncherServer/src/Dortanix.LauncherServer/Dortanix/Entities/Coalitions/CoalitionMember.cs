/*
 * Records one alliance's membership in a coalition: when it joined, which alliance it is, and its
 * role id, stored under short BSON element names. The alliance object is not stored but looked up
 * by id on each access.
 */
namespace Dortanix.Entities.Coalitions
{
    using System;
    using Alliances;
    using Commons;
    using Managers;
    using MessagePack;
    using MongoDB.Bson.Serialization.Attributes;
    using Dortanix.Commons.Entities;

    public class CoalitionMember : AObject
    {
        /// <summary>
        ///     Date joined the faction.
        /// </summary>
        [BsonElement("tj")]
        public DateTime TimeJoined { get; set; }

        /// <summary>
        ///     The id of the alliance he joined.
        /// </summary>
        [BsonElement("aid")]
        public int AllianceId { get; set; }

        /// <summary>
        ///     His faction role.
        /// </summary>
        [BsonElement("rid")]
        public int RoleId { get; set; }

        public CoalitionMember()
        {
        }

        /// <summary>
        /// A timeJoined equal to DateTime's default value is replaced by StarTime.Now, so callers
        /// that omit it get the current time; roleId defaults to 0.
        /// </summary>
        public CoalitionMember(Alliance alliance, int roleId = 0, DateTime timeJoined = new DateTime())
        {
            AllianceId = alliance.Id;
            TimeJoined = timeJoined.Equals(new DateTime()) ? StarTime.Now : timeJoined;
            RoleId = roleId;
        }

        /// <summary>
        /// Excluded from both BSON and MessagePack so only AllianceId is persisted; each read
        /// queries AllianceManager again.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public Alliance Alliance => AllianceManager.GetAlliance(AllianceId);

        public void SetRole(int roleId)
        {
            RoleId = roleId;
        }
    }
}
