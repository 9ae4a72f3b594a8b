using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Universal.Models.Response;
using System.Collections.Generic;

namespace Dortanix.Shared.Models
{
    /// <summary>
    /// For requesting score related values.
    /// </summary>
    public interface IScoreProfile
    {
        /// <summary>
        /// Gets the ship score values.
        /// </summary>
        /// <value>The ship score values.</value>
        IReadOnlyDictionary<UnitType, int> ShipScoreValues { get; }

        /// <summary>
        /// Gets the mission score values.
        /// </summary>
        /// <value>The mission score values.</value>
        IReadOnlyDictionary<int, int> MissionScoreValues { get; }

        /// <summary>
        /// Converts the profile to a model.
        /// </summary>
        /// <returns>The model.</returns>
        GameScoreProfileModel ToModel();
    }
}
