/*
 * Combat unit for hangar ships whose per-ship hit points are scaled by the given penalty factor;
 * for example, 0.5 halves them.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Units
{
    public class HangarCombatUnit : ACombatUnit
    {
        public HangarCombatUnit() { }
        public HangarCombatUnit(UnitStats unit, double hangarUnitPenalty) : base(unit)
        {
            SetAttribute(Attrib.UNIT_HP, unit.GetAttribute(Attrib.UNIT_HP) * hangarUnitPenalty);
        }
    }
}
