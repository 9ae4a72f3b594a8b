/*
 * Packages alliance data for the client over MessagePack. AllianceInfo flattens an Alliance entity
 * into plain fields and reduces its leader to a PlayerMinimumInfo holding only id, name and
 * avatar. AllianceInvitePacket bundles pending invitations and applications, and its Bson element
 * names let the same object be stored in MongoDB.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Avatars;

namespace Dortanix.ClientObjects.Alliances
{
    /// <summary>
    /// Object used to display the Alliance Information on the leader board.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceInfo : AObject
    {
        [Key(0)]public int Id { get; set; }
        [Key(1)] public PlayerMinimumInfo Leader { get; set; }

        [Key(2)] public string AllianceName { get; set; }

        [Key(3)] public string AllianceDescription{ get; set; }

        [Key(4)] public AllianceCrest AllianceCrest { get; set; }

        [Key(5)] public int MemberCount { get; set; }
        [Key(6)] public int ConquestPoints { get; set; }
        [Key(7)] public int StationsCount { get; set; }

        [Key(8)] public string Sector { get; set; }
        [Key(9)] public int SectorId { get; set; }

        public AllianceInfo()
        {
        }

        /// <summary>
        /// Copies id, name, description and crest straight from the alliance and derives the rest:
        /// member count from Members, sector name from a lookup of SectorId, and a station total
        /// across all of the alliance's empires. The leader empire and its player are read without
        /// checks, so both must exist.
        /// </summary>
        public AllianceInfo(Alliance alliance, int currentRank, int totalRanks)
        {
            Id = alliance.Id;
            var leader = alliance.GetLeaderEmpireOld().Player;
            Leader = new PlayerMinimumInfo()
            {
                Id = leader.Id,
                Name = leader.Name,
                AvatarAssembly = leader.AvatarAssembly,
            };
            AllianceName = alliance.Name;
            AllianceDescription = alliance.Description;
            AllianceCrest = alliance.Crest;
            MemberCount = alliance.Members.Count;
            // ConquestPoints takes the company count of the alliance's own Empire, not a
            // separately stored score.
            ConquestPoints = alliance.Empire.CompanyCount;
            SectorId = alliance.SectorId;
            Sector = MapServiceDelegate.GetSectorByID(SectorId).Name;
            // Adds up the stations of each empire, so empires holding 3 and 2 stations give 5.
            StationsCount = alliance.GetAllEmpires().Sum(e => e.Stations.Count());
        }
    }

    [MessagePackObject(false)]
    public class PlayerMinimumInfo
    {
        [Key(0)]public int Id { get; set; }
        [Key(1)]public string Name { get; set; }
        [Key(2)]public AvatarAssembly AvatarAssembly { get; set; }
        
    }

    [MessagePackObject(false)]
    public class AllianceInvitePacket : AObject
    {
        /// <summary>
        /// Both lists start empty rather than null, so a packet with nothing pending serializes as
        /// two empty arrays.
        /// </summary>
        [BsonElement("Invites")]
        [Key(0)] public List<AllianceInvitation> Invites { get; set; } = new();
        
        [BsonElement("Applications")]
        [Key(1)] public List<Dortanix.Commons.Entities.AllianceApplication> Applications { get; set; } = new();
    }
}
