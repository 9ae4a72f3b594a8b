using System.Collections.Generic;

namespace Dortanix.Achievements
{
	/// <summary>
    /// AchievementCategory specifies the category of a mission.
    /// </summary>
    public enum AchievementCategory : byte
    {
        /// <summary>
        /// Values are explicit and byte-backed, so every category must fit in 0–255. Existing
        /// numbers must not be renumbered.
        /// </summary>
        Tutorial = 0,
        General = 1,
        Empire = 2,
        Navy = 3,
        Operations = 4,
        NPCs = 5
    }

	    /// <summary>
    /// Defines an achievement
    /// </summary>
    public interface IAchievement
    {
        /// <summary>
        /// Provides the mission type.
        /// </summary>
        AchievementCategory Category { get; }
        /// <summary>
        /// Provides the mission description.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Provides mission identifier, specified as integer in the config XML.
        /// </summary>
        short Id { get; }
        /// <summary>
        /// Provides a flag field identifying the mission as root mission.
        /// </summary>
        bool IsRoot { get; }
        /// <summary>
        /// Provides the mission name, specified as string in the config XML
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Provides the required experience point identifier, specified as integer in the config XML.
        /// </summary>
        int RequiredExpansionPoints { get; }
        /// <summary>
        /// Provides a list index identifiers of missions to validate prior to check the criteria.
        /// </summary>
        List<short> Requirements { get; }
        /// <summary>
        /// Provides the mission reward
        /// </summary>
        GenericReward Reward { get; }
		/// <summary>
        /// Provides the triggers of the mission.
        /// </summary>
        List<Triggers.AGenericTrigger> Triggers { get; }
    }
}
