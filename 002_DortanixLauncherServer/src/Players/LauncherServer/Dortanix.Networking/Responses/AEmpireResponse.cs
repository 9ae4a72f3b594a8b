using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Base class for response models from the launcher server
    /// pertaining to Empire information.
    /// </summary>
    public abstract class AEmpireResponse
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        public Int32 EmpireId { get; set; }
    }

    /// <summary>
    /// Response model for when the empire's daily challenge profile is updated.
    /// </summary>
    [MessagePackObject(false)]
    public class EmpireChallengeProfileUpdatedResponse
    {
        /// <summary>
        /// Gets or sets the challenge updates.
        /// </summary>
        /// <value>
        /// The challenge updates.
        /// </value>
        [Key(0)]
        public global::Dortanix.DailyChallenges.EmpireDailyChallenge[] ChallengeUpdates { get; set; }

        /// <summary>
        /// Gets or sets the additional challenge updates.
        /// </summary>
        /// <value>
        /// The additional challenge updates.
        /// </value>
        [Key(1)]
        public global::Dortanix.DailyChallenges.EmpireDailyChallenge[] AdditionalChallengeUpdates { get; set; }

        /// <summary>
        /// Gets or sets the recycled today.
        /// </summary>
        /// <value>
        /// The recycled today.
        /// </value>
        [Key(2)]
        public Int32 RecycledToday { get; set; }
    }

    /// <summary>
    /// Response model for the get empire challenge profile call.
    /// </summary>
    [MessagePackObject(false)]
    public class GetEmpireChallengeProfileResponse
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }

        /// <summary>
        /// Gets or sets the challenge updates.
        /// </summary>
        /// <value>
        /// The challenge updates.
        /// </value>

        [Key(1)]
        public global::Dortanix.DailyChallenges.EmpireDailyChallenge[] ChallengeUpdates { get; set; }

        /// <summary>
        /// Gets or sets the additional challenge updates.
        /// </summary>
        /// <value>
        /// The additional challenge updates.
        /// </value>
        [Key(2)]
        public global::Dortanix.DailyChallenges.EmpireDailyChallenge[] AdditionalChallengeUpdates { get; set; }

        /// <summary>
        /// Gets or sets the recycled today.
        /// </summary>
        /// <value>
        /// The recycled today.
        /// </value>
        [Key(3)]
        public Int32 RecycledToday { get; set; }
    }
}
