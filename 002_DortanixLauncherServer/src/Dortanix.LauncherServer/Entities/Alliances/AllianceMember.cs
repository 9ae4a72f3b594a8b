/*
 * Stores one empire's membership in an alliance: the join time, the empire id and a role id, kept
 * in MongoDB under short element names and serialized by MessagePack by key. The Empire object is
 * looked up by id through EmpireManager on each access rather than stored. A companion extension
 * compares AllianceMemberType ranks by their numeric value.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Dortanix.Commons;
using Dortanix.Entities.Empires;


namespace Dortanix.Entities.Alliances
{
    [MessagePackObject]
    public class AllianceMember : AObject
    {
        [MongoDB.Bson.Serialization.Attributes.BsonElement("tj")]
        [Key(0)]
        public DateTime TimeJoined { get; set; }

        [MongoDB.Bson.Serialization.Attributes.BsonElement("eid")]
        [Key(1)]
        public int EmpireId { get; set; }

        [MongoDB.Bson.Serialization.Attributes.BsonElement("rid")]
        [Key(2)]
        public int RoleId { get; set; }

        public AllianceMember() : base() { }

        public AllianceMember(Empire empire, int roleId = 0, DateTime timeJoined = default(DateTime))
        {
            EmpireId = empire.Id;
            // A default timeJoined means the caller gave none, so the current StarTime is used
            // instead.
            TimeJoined = timeJoined == default(DateTime) ? StarTime.Now : timeJoined;
            RoleId = roleId;
        }

        [JsonIgnore]
        [BsonIgnore]
        [IgnoreMember]
        public Empire Empire => EmpireManager.Get(EmpireId) as Empire;

        public void SetRole(int roleId)
        {
            RoleId = roleId;
        }
    }

    public static class XAllianceMemberType
    {
        public static bool Outranks(this AllianceMemberType rank, AllianceMemberType otherRank)
        {
            // Strictly greater, so two equal ranks never outrank each other.
            return (short)rank > (short)otherRank;
        }
    }
}
