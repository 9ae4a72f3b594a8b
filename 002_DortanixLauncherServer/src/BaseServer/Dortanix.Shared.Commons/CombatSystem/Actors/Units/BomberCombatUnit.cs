/*
 * Fleet unit that also carries a bomb attribute and a list of targeted building ids. The list
 * starts empty and is emptied again on Reset.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Units
{
    public class BomberCombatUnit : FleetCombatUnit
    {
        [Key(21)]
        public int[] TargetBuildingIds { get; set; }
        public BomberCombatUnit() { }
        public BomberCombatUnit(FleetStats stats, CombatContext combatContext, bool isOutOfSupply) 
            : base(stats, combatContext, isOutOfSupply)
        {
            SetAttribute(Attrib.UNIT_BOMB, stats.GetAttribute(Attrib.UNIT_BOMB));
            TargetBuildingIds = new int[0];
        }
        /// <summary>
        /// Replaces the whole list. Calling it with no arguments clears the targets.
        /// </summary>
        public void SetTargetBuildingIds(params int[] targetIds)
        {
            this.TargetBuildingIds = targetIds;
        }

        public override void Reset()
        {
            base.Reset();
            TargetBuildingIds = new int[0];
        }
    }
}
