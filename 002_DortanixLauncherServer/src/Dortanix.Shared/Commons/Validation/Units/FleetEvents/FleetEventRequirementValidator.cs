/*
 * Requirement rules for fleet events: the formation needs a raider or assault fleet (or a mimic of
 * one), enough escorts, and enough firepower for the event's level. The firepower minimum is the
 * difficulty table entry for Level, scaled by the performer's strength multiplier, and
 * GetStatResult expresses firepower as a fraction of that minimum.
 */
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Resolvers;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Validation.Units.FleetEvents
{
    public class FleetEventRequirementValidator : UnitRequirementValidator, IFleetEventRequirementValidator
    {
        public int Level { get; private set; }

        public FleetEventRequirementValidator(int level) => this.Level = level; 

        public override UnitRole[] RequiredUnitRoles => new UnitRole[] { UnitRole.RaiderFleets ,UnitRole.AssaultFleets}; 

        public override IEnumerable<Attrib> GetRequiredAttributes() => new Attrib[] { Attrib.UNIT_FIREPOWER };

        public override double GetStatValue(Dortanix.Commons.Attributes.FormationStats formationStats) {
            return formationStats.Firepower;
        }

        public double GetStatResult(IGameEventPerformer performer) 
        {
            double minStatValue = GetMinimumStatTotal(performer);

            Dortanix.Commons.Attributes.FormationStats stats =  _FleetEffectHelper.GetTempStats(performer.Formation);
            //We set up the request context for that movement type to ensure our temp stats are consistent
            stats.SetMovementContext(new Dortanix.Attributes.Effects.Context.MovementContext(performer.Type));

            return GetStatValue(stats) / minStatValue;
        }

        public override double GetMinimumStatTotal(IGameEventPerformer performer) 
        {
            double strengthMod = performer.StrengthMultiplier;

            // Level is 1-based into the difficulty table, and a multiplier of zero or less counts
            // as 1; the result is truncated, e.g. 150 × 1.25 = 187.5 gives 187.
            double res = GameEventRules.FleetEventDifficultyTable[Level-1];
            res *= (strengthMod <= 0 ? 1 : strengthMod);
             
            return (int)res;
        }

        public override bool FulfillsStatRequirements(IGameEventPerformer performer)
        {
            if (performer == null)            
                return false;
 
            // A ratio of 1 or more passes, e.g. firepower 200 against a minimum of 187.
            return GetStatResult(performer) >= 1;
        }

        public override int GetRequiredEscortNumber(IGameEventPerformer performer) 
        {
            int requiredEscortNumber = Level + performer.EscortModifier;

            // Escorts needed are Level plus the performer's modifier, never below zero, e.g. level
            // 2 with modifier -3 needs 0.
            if (requiredEscortNumber < 0)
                requiredEscortNumber = 0;

            return requiredEscortNumber;
        }
    }
}
