using Dortanix.Shared.Commons.Resolvers;

namespace Dortanix.GameEvents
{
    /// <summary>
    /// Gives access to a GameEvent's unit requirements.
    /// </summary>
    public interface IHasUnitRequirements
    {
        /// <summary>
        /// Returns true if the specified performer fulfills the event's unit requirements.
        /// </summary>
        /// <param name="performer">The performer being checked against the requirements.</param>
        bool FulfillsRequirements(IGameEventPerformer performer);

        /// <summary>
        /// The validator which validates unit requirements.
        /// </summary>
        IUnitRequirementValidator Validator { get; }
    }
}
