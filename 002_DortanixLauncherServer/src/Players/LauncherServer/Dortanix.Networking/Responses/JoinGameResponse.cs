using System;
using MessagePack;
using Dortanix.Commons.ClientObjects.Players;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Join game response model.
    /// </summary>
    [MessagePackObject(false)]
    public class JoinGameResponse
    {
        /// <summary>
        /// Gets or sets the player identifier.
        /// </summary>
        /// <value>
        /// The player identifier.
        /// </value>
        [Key(0)]
        public Int16 PlayerId { get; set; }

        /// <summary>
        /// Gets or sets the player preferences.
        /// </summary>
        /// <value>
        /// The player preferences.
        /// </value>
        [Key(1)]
        public PlayerPreferences PlayerPreferences { get; set; }

        /// <summary>
        /// Gets or sets the tournament eligibility.
        /// </summary>
        /// <value>
        /// The tournament eligibility.
        /// </value>
        [Key(2)]
        public JoinGameTournamentEligibilityResponse TournamentEligibility { get; set; }
    }

    /// <summary>
    /// Tournament eligibility model used inside the response from the join game call.
    /// </summary>
    [MessagePackObject(false)]
    public class JoinGameTournamentEligibilityResponse
    {
        /// <summary>
        /// Gets or sets the time until kicked out.
        /// </summary>
        /// <value>
        /// The time until kicked out.
        /// </value>
        [Key(0)]
        public TimeSpan? TimeUntilKickedOut { get; set; }
    }
}
