/*
 * Combat unit for a fleet. It copies identity, level, name, supply state and attached cards from
 * the fleet in FleetStats, and marks the unit as a participant. It assigns the combat context to
 * the stats, then copies the combat attributes it needs onto the actor.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Units
{
    public class FleetCombatUnit : ACombatUnit
    {
        [Key(15)]
        public int Id { get; set; }
        [Key(16)]
        public int Level { get; set; }
        [Key(17)]
        public string Name { get; set; }
        [Key(18)]
        public bool IsOutOfSupply { get; set; }
        [Key(19)]
        public Dictionary<CardSlotIndex, AttachedCard> AttachedCardsBySlot { get; set; }
        [Key(20)]
        public int TotalXpGained { get; set; }
        public FleetCombatUnit() { }
        public FleetCombatUnit(FleetStats stats, CombatContext combatContext, bool isOutOfSupply)
            : base(stats.Fleet.EmpireId,
                stats.Fleet.Type, 
                stats.Fleet.Count, 
                stats.GetCost(), 
                stats.GetProductionTime())
        {
            this.Id = stats.Fleet.Id;
            this.Level = stats.Fleet.Level;
            this.Name = stats.Fleet.Name;
            this.IsOutOfSupply = isOutOfSupply;
            this.IsParticipant = true;
            this.AttachedCardsBySlot = stats.Fleet.AttachedCardsBySlot;

            // The same combat context fills the movement, station and combat role slots. This
            // happens before any attribute below is read from the stats.
            stats.Context.MovementContext = combatContext;
            stats.Context.StationContext = combatContext;
            stats.Context.CombatRoleContext = combatContext;

            SetAttribute(Attrib.UNIT_HP, stats.GetAttribute(Attrib.UNIT_HP));
            SetAttribute(Attrib.UNIT_FIREPOWER, stats.GetAttribute(Attrib.UNIT_FIREPOWER));
            SetAttribute(Attrib.UNIT_SUPPRESSION_FIREPOWER, stats.GetAttribute(Attrib.UNIT_SUPPRESSION_FIREPOWER));
            SetAttribute(Attrib.UNIT_CARGO, stats.GetAttribute(Attrib.UNIT_CARGO));
            SetAttribute(Attrib.UNIT_XPVAL, stats.GetAttribute(Attrib.UNIT_XPVAL));

            // Plunder and tactic boost are stored only when positive. Otherwise those attributes
            // are left unset on the actor.
            double plunder = stats.GetAttribute(Attrib.UNIT_PLUNDER);
            if (plunder > 0)
            {
                SetAttribute(Attrib.UNIT_PLUNDER, plunder);
            }
            double tactics = stats.GetAttribute(Attrib.UNIT_TACTIC_BOOST);
            if (tactics > 0)
            {
                SetAttribute(Attrib.UNIT_TACTIC_BOOST, tactics);
            }
        }
    }
}
