/*
 * Holds a named, described role with a set of AllianceMemberPermission values and a read-only
 * flag, serialized with MessagePack. Permission checks are answered by set membership.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Entities.Alliances;

namespace Dortanix.Shared.Commons.Entities.Alliances
{
    [MessagePackObject()]
    public class AllianceRole : AObject
    {
        [Key(0)]
        public int Id { get; set; }

        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public string Description { get; set; }

        /// <summary>
        /// The permissions for the particular role
        /// </summary>
        [Key(3)]
        public HashSet<AllianceMemberPermission> Permissions { get; set; }

        /// <summary>
        /// Role is read only (like the default squire role)
        /// </summary>
        [Key(4)]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Starts with an empty permission set, so HasPermission works right away and returns false
        /// for every permission.
        /// </summary>
        public AllianceRole()
        {
            Name = string.Empty;
            Description = string.Empty;
            Permissions = new HashSet<AllianceMemberPermission>();
        }

        /// <summary>
        /// Answers with a HashSet membership test, so duplicates in the set never matter.
        /// </summary>
        public bool HasPermission(AllianceMemberPermission permission) => Permissions.Contains(permission);

        /// <summary>
        /// Replaces the set reference outright, with no merge and no copy, so later changes to the
        /// caller's set show up in this role.
        /// </summary>
        public void SetPermission(HashSet<AllianceMemberPermission> permissions) => Permissions = permissions;
    }
}
