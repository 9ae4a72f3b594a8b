using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using System.Collections.Generic;
using System.Linq;
using MessagePack;

namespace Dortanix.Shared.Commons.CombatSystem.Tactics
{
    [MessagePackObject]
    public class TacticContainer
    {
        /// <summary>
        ///     The tactic of this container
        /// </summary>
        [Key(0)]
        public CombatTactic Tactic { get; set; }

        /// <summary>
        ///     Ranges from 0-1 based on time elapsed while setting a Tactic.
        /// </summary>
        [Key(1)]
        public double TacticProficiency { get; set; }

        /// <summary>
        ///     The overall modifier that determines the net firepower between tactics
        /// </summary>
        [Key(2)]
        public double FirepowerBoost { get; set; }

        /// <summary>
        ///     The amount of damage firepower boost
        /// </summary>
        [Key(3)]
        public double UnmodifiedFirepowerBoost { get; set; }

        /// <summary>
        ///     Whether this tactic is superior to the other.
        /// </summary>
        [Key(4)]
        public bool IsSuperior { get; set; }

        /// <summary>
        /// A FirepowerBoost of 1 is the neutral multiplier. A new container has no proficiency and
        /// is not superior.
        /// </summary>
        public TacticContainer(CombatTactic tactic = CombatTactic.None)
        {
            Tactic = tactic;
            FirepowerBoost = 1;
        }

        /// <summary>
        /// When deprecate is set, the tactic and proficiency are kept but the container becomes
        /// neutral: not superior, a boost of 1 and an unmodified boost of 0.
        /// </summary>
        public TacticContainer(TacticContainer toCopy, bool deprecate)
        {
            Tactic = toCopy.Tactic;
            TacticProficiency = toCopy.TacticProficiency;
            IsSuperior = !deprecate && toCopy.IsSuperior;
            FirepowerBoost = deprecate ? 1 : toCopy.FirepowerBoost;
            UnmodifiedFirepowerBoost = deprecate ? 0 : toCopy.UnmodifiedFirepowerBoost;
        }

        /// <summary>
        /// Example: proficiency 0.5 with a cap of 0.2 gives an UnmodifiedFirepowerBoost of 0.1 and
        /// a FirepowerBoost of 1.1. A container that is not superior keeps a boost of 1 and an
        /// unmodified boost of 0.
        /// </summary>
        public TacticContainer(CombatTactic tactic, double proficiency, double tacticBoostCap, bool isSuperior = true)
        {
            Tactic = tactic;
            TacticProficiency = proficiency;
            IsSuperior = isSuperior;

            if (!isSuperior)
            {
                FirepowerBoost = 1.0f;
            }
            else
            {
                UnmodifiedFirepowerBoost = proficiency * tacticBoostCap;
                FirepowerBoost = 1.0f + UnmodifiedFirepowerBoost;
            }
        }

        /// <summary>
        /// Returns an additive bonus, not a multiplier. It is 0 when the tactic is not superior;
        /// otherwise it is the tactic's unmodified boost plus the units' mean UNIT_TACTIC_BOOST. An
        /// empty collection adds nothing, so Average is never called on it.
        /// </summary>
        public double GetAverageBoost(ICollection<ACombatUnit> units)
        {
            if (!IsSuperior) return 0;
            
            var unitBoost = 0.0;
            if (units.Any())
            {
                unitBoost = units.Average(unit => unit.GetAttribute(Attrib.UNIT_TACTIC_BOOST));
            }

            // Add another k% damage based on tactic boost + avg unit boost
            return UnmodifiedFirepowerBoost + unitBoost;
        }
    }
}
