/*
 * Applies a total damage amount to one combat unit or to a collection of them, given the total hit
 * points of that side.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.DamageDealers
{
    public interface IUnitDamageDealer
    {
        void Apply(ACombatUnit targetUnit, double totalSideHp, double totalDamage);
        void Apply(ICollection<ACombatUnit> targetUnits, double totalSideHp, double totalDamage);
    }
}
