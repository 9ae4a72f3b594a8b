using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Base response model for all alliance responses.
    /// </summary>
    public abstract class AAllianceResponse
    {
        /// <summary>
        /// Gets or sets the alliance identifier.
        /// </summary>
        /// <value>
        /// The alliance identifier.
        /// </value>
        [Key(0)]
        public Int32 AllianceId { get; set; }
    }

    /// <summary>
    /// Response model for the basic get alliance member call.
    /// </summary>
    /// <seealso cref="Dortanix.Shared.Commons.Networking.Responses.AAllianceResponse" />
    [MessagePackObject(false)]
    public class GetAllianceMemberListResponse : AAllianceResponse
    {
        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        /// <value>
        /// The roles.
        /// </value>
        [Key(1)]
        public Dortanix.Shared.Commons.Entities.Alliances.AllianceRole[] Roles { get; set; }

        /// <summary>
        /// Gets or sets the member empire ids.
        /// </summary>
        /// <value>
        /// The member empire ids.
        /// </value>
        [Key(2)]
        public Int32[] MemberEmpireIds { get; set; }
    }

    /// <summary>
    /// Response model for when a player joins an alliance.
    /// </summary>
    /// <seealso cref="Dortanix.Shared.Commons.Networking.Responses.AAllianceResponse" />
    [MessagePackObject(false)]
    public class AllianceMemberJoinedResponse : AAllianceResponse
    {
        /// <summary>
        /// Gets or sets the new member object.
        /// </summary>
        /// <value>
        /// The member.
        /// </value>
        [Key(1)]
        public Dortanix.Entities.Alliances.AllianceMember Member { get; set; }

        /// <summary>
        /// Gets or sets the time the player last logged in, if not currently online.
        /// </summary>
        /// <value>
        /// The last time the player was online, if not currently online.
        /// </value>
        [Key(2)]
        public DateTime? LastOnline { get; set; }

        /// <summary>
        /// Gets or sets the time the player logged off, if not currently online.
        /// </summary>
        /// <value>
        /// The last time the player logged off, if not currently online.
        /// </value>
        [Key(3)]
        public DateTime? LastLogOff { get; set; }
    }
}
