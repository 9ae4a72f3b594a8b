/*
 * Stores an empire's cosmetic choices: ship variations per unit type, the station explosion,
 * equipped profile badges and a claims id. New profiles start from the two default constants.
 */
using System.Collections.Generic;
using Dortanix.Commons.Entities;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.ApiClientServer;
using Newtonsoft.Json;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities
{
    [MessagePackObject()]
    public class VanityItemProfile : AEntity<int>
    {
        /// <summary>
        /// DEFAULT_EXPLOSION must stay a compile-time constant because StationExplosionEvent uses
        /// it as a default parameter value.
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public const string DEFAULT_EXPLOSION = "exp_basic";
        public const string DEFAULT_CLAIMS = "VC_Default";

        /// <summary>
        /// Fills every list and string, so a new profile starts with no null list, explosion or
        /// claims.
        /// </summary>
        public VanityItemProfile()
        {
            Ships = new List<ShipVanityListItem>();
            StationExplosion = DEFAULT_EXPLOSION;
            ProfileBadges = new List<ProfileBadge>();
            ClaimsId = DEFAULT_CLAIMS;
        }

        public VanityItemProfile(int empireId) : this()
        {
            EmpireId = empireId;
        }

        [BsonElement("empireId")]
        [Key(2)]
        public int EmpireId { get; set; }
        [BsonElement("ships")]
        [Key(3)]
        public List<ShipVanityListItem> Ships { get; set; }
        [Key(4)]
        public string StationExplosion { get; set; }
        [Key(5)]
        public List<ProfileBadge> ProfileBadges { get; set; }
        [Key(6)]
        public string ClaimsId { get; set; }


        /// <summary>
        /// ExplosionId is left out of MessagePack data, and because it is nullable an unset value
        /// stays null.
        /// </summary>
        [IgnoreMember]
        public PermanentItemType? ExplosionId { get; set; }
    }

    [MessagePackObject()]
    public class ShipVanityListItem
    {
        [Key(0)]
        public UnitType UnitType { get; set; }
        [Key(1)]
        public int Variation { get; set; }
    }

    [MessagePackObject()]
    public class ProfileBadge
    {
        [Key(0)]
        public string Id { get; set; }
        [Key(1)]
        public ProfileBadgeSlot Slot { get; set; }
    }
}
