/*
 * Carries per-server feature switches and tournament access rules in a MessagePack layout with
 * fixed integer keys, exposed to shared code through IServerPolicies and IServerTournamentPolicy.
 */
using System;
using MessagePack;
using Dortanix.WebCore;
using Dortanix.WebCore.Common;

namespace Dortanix.Commons.Rules
{
    [MessagePackObject]
    public class ServerPolicies : IServerPolicies
    {
        [Key(0)]
        public bool AllowBlueprintFragmentBreakdown { get; set; }
        [Key(1)]
        public bool AllowPlatPurchase { get; set; }
        [Key(2)]
        public bool AllowMonetaryTransactions { get; set; }
        [Key(3)]
        public bool AllowAccountSpecifics { get; set; }
        [Key(4)]
        public ServerType ServerType { get; set; }
        [Key(5)]
        public ServerTournamentPolicy Tournament { get; set; }
        [Key(6)]
        public bool AllowDeadzonePolicies { get; set; }
        [Key(7)]
        public bool SectorChatEnabled { get; set; }
        [Key(8)]
        public bool AllowCrossSectorAlliances { get; set; }

        /// <summary>
        /// Explicit interface member that returns the concrete Tournament as the interface type, so
        /// the interface is satisfied while the class's own property keeps the concrete type that
        /// MessagePack serializes.
        /// </summary>
        IServerTournamentPolicy IServerPolicies.Tournament => Tournament;
    }

    [MessagePackObject]
    public class ServerTournamentPolicy : IServerTournamentPolicy
    {
        [Key(0)]
        public bool IsRestrictAccessToEstablishedOrPremiumPlayersOnly { get; set; }
        [Key(1)]
        public TimeSpan TimeUntilKickedOutIfNotEligible { get; set; }
    }
}
