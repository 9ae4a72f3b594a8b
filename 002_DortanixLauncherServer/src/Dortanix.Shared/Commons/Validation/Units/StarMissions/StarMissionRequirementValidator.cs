/*
 * Requirement rules for star missions: an industrial fleet or its mimic, no escorts, and plasma
 * harvesting at least equal to a single fixed minimum from the game event rules, whatever the
 * Level or the performer's strength multiplier.
 */
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Rules;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Resolvers;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Validation.Units.StarMissions
{
    public class StarMissionRequirementValidator : UnitRequirementValidator, IStarMissionRequirementValidator
    {
        public int Level { get; set; }

        public StarMissionRequirementValidator(int level) => this.Level = level;

        public override UnitRole[] RequiredUnitRoles => new UnitRole[] { UnitRole.IndustrialFleets };

        public override bool FulfillsStatRequirements(IGameEventPerformer performer) 
        {
            // Stats are read under the performer's own movement type before plasma harvesting is
            // compared.
            Dortanix.Commons.Attributes.FormationStats stats = _FleetEffectHelper.GetTempStats(performer.Formation);
            stats.SetMovementContext(new MovementContext(performer.Type));

            return stats.PlasmaHarvesting >= GetMinimumStatTotal(performer);
        }

        public override int GetRequiredEscortNumber(IGameEventPerformer performer)
        {
            // Zero makes the base escort check pass for any formation.
            return 0;
        }

        public override double GetMinimumStatTotal(IGameEventPerformer performer)
        {
            return GameEventRules.MinimumToSucceedStarMission;
        }

        public override double GetStatValue(Dortanix.Commons.Attributes.FormationStats formationStats) {
            return formationStats.PlasmaHarvesting;
        }

        public override IEnumerable<Attrib> GetRequiredAttributes()
        {
            return new Attrib[] { Attrib.UNIT_PLASMA_HARVESTING };
        }
    }
}
