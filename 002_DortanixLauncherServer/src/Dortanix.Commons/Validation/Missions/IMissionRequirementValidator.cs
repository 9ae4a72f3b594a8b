using Dortanix.Shared.Commons.Resolvers;
using Dortanix.GameEvents;

namespace Dortanix.Shared.Commons.Validation.Missions
{
    /// <summary>
    /// For validating mission requirements.
    /// </summary>
    public interface IMissionRequirementValidator
        : IUnitRequirementValidator
    {
        /// <summary>
        /// Gets the speed modifier for the specified performer.
        /// </summary>
        /// <returns>The speed.</returns>
        /// <param name="performer">Performer.</param>
        double GetCompletionSpeedModifier(IGameEventPerformer performer);
        /// <summary>
        /// Gets the projected result of the performer result.
        /// </summary>
        /// <returns>The projected result.</returns>
        /// <param name="performer">Performer.</param>
        double GetStatResult(IGameEventPerformer performer);
    }
}
