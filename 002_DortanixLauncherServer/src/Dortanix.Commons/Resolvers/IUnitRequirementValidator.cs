using System.Collections.Generic;
using Dortanix.Commons.Attributes;
using Dortanix.GameEvents;

namespace Dortanix.Shared.Commons.Resolvers
{
    /// <summary>
    /// For validating the unit requirements of a game event.
    /// </summary>
    public interface IUnitRequirementValidator
    {
        /// <summary>
        /// Gets the required unit roles.
        /// </summary>
        /// <value>The required unit roles.</value>
        UnitRole[] RequiredUnitRoles { get; }

        /// <summary>
        /// Gets the attributes that mimic the required role.
        /// </summary>
        /// <returns>The mimic role attributes.</returns>
        List<Attrib> GetMimicRoleAttributes();

        /// <summary>
        /// Determines whether the performer fulfills the unit role.
        /// </summary>
        /// <returns><c>true</c> if the unit role is fulfilled.</returns>
        /// <param name="performer">Performer.</param>
        bool FulfillsUnitRole(IGameEventPerformer performer);

        /// <summary>
        /// Gets the required attributes.
        /// </summary>
        /// <returns>The required attributes.</returns>
        IEnumerable<Attrib> GetRequiredAttributes();

        /// <summary>
        /// Determines whether the performer fulfills the requirements.
        /// </summary>
        /// <returns><c>true</c> if the requirements are fulfilled.</returns>
        /// <param name="performer">Performer.</param>
        bool FulfillsRequirements(IGameEventPerformer performer);

        /// <summary>
        /// Determines whether the performer fulfills the unit requirements.
        /// </summary>
        /// <returns><c>true</c> if the unit requirements are fulfilled.</returns>
        /// <param name="performer">Performer.</param>
        bool FulfillsUnitRequirements(IGameEventPerformer performer);

        /// <summary>
        /// Determines whether the object being used fulfills the stat requirements.
        /// </summary>
        /// <returns><c>true</c> if the stat requirements are fulfilled.</returns>
        /// <param name="objectBeingUsed">Object being used.</param>
        bool FulfillsStatRequirements(IGameEventPerformer objectBeingUsed);

        /// <summary>
        /// Gets the stat value of the formation stats.
        /// </summary>
        /// <returns>The stat value.</returns>
        /// <param name="formationStats">Formation stats.</param>
        double GetStatValue(FormationStats formationStats);

        /// <summary>
        /// Gets the minimum stat total.
        /// </summary>
        /// <returns>The minimum stat total.</returns>
        /// <param name="objectBeingUsed">Object being used.</param>
        double GetMinimumStatTotal(IGameEventPerformer objectBeingUsed);

        /// <summary>
        /// Determines whether the performer fulfills the escort requirements.
        /// </summary>
        /// <returns><c>true</c> if the escort requirements are fulfilled.</returns>
        /// <param name="performer">Performer.</param>
        /// <param name="fulfillsUnitRole">Whether the unit role is fulfilled.</param>
        bool FulfillsEscortRequirements(IGameEventPerformer performer, bool fulfillsUnitRole);

        /// <summary>
        /// Gets the required escort number.
        /// </summary>
        /// <returns>The required escort number.</returns>
        /// <param name="objectBeingUsed">Object being used.</param>
        int GetRequiredEscortNumber(IGameEventPerformer objectBeingUsed);
    }
}
