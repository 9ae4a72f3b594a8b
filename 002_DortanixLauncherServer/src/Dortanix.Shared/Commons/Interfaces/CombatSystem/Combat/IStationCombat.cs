/*
 * Exposes the defending station of a station combat as a read-only property.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;

namespace Dortanix.Shared.Commons.CombatSystem.Combat
{
    public interface IStationCombat
    {
        CombatStation DefenderStation { get; }
    }

}
