/*
 * Stores an alliance as an entity: its members, roles keyed by id, relations keyed by other
 * alliance id, applications, colors and memos. The owning empire is resolved through EmpireManager
 * and cast to AllianceEmpire, and is null if the empire is another kind. Permission checks go from
 * an empire to its member entry and then to the member's role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Entities.Alliances;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Entities.Alliances
{
    public class Alliance : AEntity<int>
    {
        public string Name { get; set; }
        public string Tag { get; set; }
        public string Description { get; set; }
        public AllianceCrest Crest { get; set; }
        public bool IsOpen { get; set; }
        public int DefaultRoleId { get; set; }
        public int EmpireId { get; set; }
        public bool HasAppliedOverride { get; set; }
        public int LeaderRoleId { get; set; }
        public List<AllianceMember> Members { get; set; } = new List<AllianceMember>();
        public Dictionary<int, AllianceRelationType> Relations { get; set; } = new Dictionary<int, AllianceRelationType>();
        public Dictionary<int, AllianceRole> Roles { get; set; } = new Dictionary<int, AllianceRole>();
        public int SectorId { get; set; }
        public Dictionary<int, AllianceApplication> Applications { get; set; } = new Dictionary<int, AllianceApplication>();
        public Dictionary<int, int> AllianceColors { get; set; } = new Dictionary<int, int>();
        public Dictionary<int, AllianceMemo> Memos { get; set; } = new Dictionary<int, AllianceMemo>();
        public int? CoalitionId { get; set; }

        /// <summary>
        /// The empire that holds the alliance's own structures.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public AllianceEmpire Empire => EmpireManager.Get(EmpireId) as AllianceEmpire;

        /// <summary>
        /// Members whose Empire resolves to null are left out of the result.
        /// </summary>
        public IEnumerable<Empire> GetAllEmpires() => Members.Select(m => m.Empire).Where(e => e != null);

        /// <summary>
        /// Returns the first member holding the leader role, or null if no member has it.
        /// </summary>
        public Empire GetLeaderEmpireOld() => Members.FirstOrDefault(m => m.RoleId == LeaderRoleId)?.Empire;

        public bool HasPlayerPermission(AEmpire empire, AllianceMemberPermission permission)
        {
            // A null empire, or one that is not a member, has no permissions.
            var member = empire == null ? null : Members.FirstOrDefault(m => m.EmpireId == empire.Id);
            if (member == null)
                return false;
            // The leader role grants every permission, even when it is absent from Roles.
            if (member.RoleId == LeaderRoleId)
                return true;
            // A role id that is missing from Roles grants nothing.
            return Roles.TryGetValue(member.RoleId, out var role) && role.HasPermission(permission);
        }

        /// <summary>
        /// A null relation table or an unlisted alliance gives Neutral.
        /// </summary>
        public AllianceRelationType GetRelationWith(int allianceId) =>
            Relations != null && Relations.TryGetValue(allianceId, out var relation) ? relation : AllianceRelationType.Neutral;
    }
}
