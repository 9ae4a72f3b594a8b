using System;
using Dortanix.WebCore.Common;

namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Read-only view of per-server switches. All members are getters, so policy values cannot be
    /// changed through this interface; tournament rules are reached through Tournament.
    /// </summary>
    public interface IServerPolicies
    {
        /// <summary>
        /// Gets a value indicating whether Blueprint Fragment Breakdowns are allowed.
        /// </summary>
        bool AllowBlueprintFragmentBreakdown { get; }

        /// <summary>
        /// Gets a value indicating whether Plat purchases are allowed.
        /// </summary>
        bool AllowPlatPurchase { get; }

        /// <summary>
        /// Gets a value indicating whether monetary transactions are allowed to be made.
        /// </summary>
        bool AllowMonetaryTransactions { get; }

        /// <summary>
        /// Gets a value indicating whether account specifics are allowed to be changed.
        /// </summary>
        bool AllowAccountSpecifics { get; }

        /// <summary>
        /// Gets a value indicating whether deadzone policies are permitted.
        /// </summary>
        bool AllowDeadzonePolicies { get; }

        /// <summary>
        /// Gets a value indicating whether the sector chat is enabled.
        /// </summary>
        bool SectorChatEnabled { get; }

        /// <summary>
        /// Gets a value indicating whether cross-sector alliances are allowed.
        /// </summary>
        bool AllowCrossSectorAlliances { get; }

        /// <summary>
        /// Gets the server type defining the allowed actions on the server instance.
        /// </summary>
        ServerType ServerType { get; }

        /// <summary>
        /// Gets the tournament policy of the server.
        /// </summary>
        IServerTournamentPolicy Tournament { get; }
    }

    /// <summary>
    /// Tournament-specific policy, reached through IServerPolicies.Tournament; both members are
    /// read-only.
    /// </summary>
    public interface IServerTournamentPolicy
    {
        /// <summary>
        /// Gets the flag which restricts access to Premium or Established players only.
        /// </summary>
        bool IsRestrictAccessToEstablishedOrPremiumPlayersOnly { get; }

        /// <summary>
        /// Gets the timespan until a player is removed from the server if they are not eligible.
        /// </summary>
        TimeSpan TimeUntilKickedOutIfNotEligible { get; }
    }
}
