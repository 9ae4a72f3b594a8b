/*
 * Holds attributes for one fleet. Its target and its base values both derive from the unit type,
 * and base values also vary with the level passed in.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;

namespace Dortanix.Shared.Commons.Attributes
{
    /// <summary>
    /// A holder of attributes for a singular unit instance
    /// </summary>
    public class FleetAttributeHolder : AAttributeHolder
    {
        public int FleetId { get; set; }

        public UnitType Type { get; set; }

        /// <summary>
        /// The target is recomputed from Type on every read, so assigning a new Type changes the
        /// target as well.
        /// </summary>
        public override EffectTarget Target => Type.AsTargetType();

        public FleetAttributeHolder(int fleetId, UnitType type)
        {
            FleetId = fleetId;
            Type = type;
        }

        /// <summary>
        /// Copies only the id and type, so later changes to the fleet are not reflected here.
        /// </summary>
        public FleetAttributeHolder(Fleet fleet) : this(fleet.Id, fleet.Type) { }

        public override double GetBaseValue(Attrib attribute, int level = 0)
        {
            // Uses the caller's level, which defaults to 0.
            return UnitRules.GetAttributeAtLevel(attribute, Type, level);
        }
    }
}
