using System;

namespace Dortanix.GameEvents
{
    /// <summary>
    /// A reward to grant a player upon completing a game event.
    /// </summary>
    public interface IGameEventReward
    {
        /// <summary>
        /// Returns the type of reward that is granted.
        /// </summary>
        GameEventRewardType Type { get; }


        /// <summary>
        /// Applies the reward to the performer.
        /// </summary>
        /// <param name="performer">Performer to grant the reward to.</param>
        /// <param name="modifier">A parameter influencing the volume of the payout.</param>
        DynamicResource Apply(IGameEventPerformer performer, double modifier, int prestige = 0);
    }
}
