/*
 * Wraps a unit so effect code can read its type and the effect target derived from it, both
 * recomputed from the unit on each read.
 */
using System;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.Effects;

namespace Dortanix.Commons.Attributes
{
    public class UnitContext : IUnitContext
    {
        public Unit Unit { get; private set; }

        public UnitContext(Unit unit)
        {
            Unit = unit;
        }

        public UnitType UnitType => Unit.Type;

        public EffectTarget TargetType => UnitType.AsTargetType();
    }
}
