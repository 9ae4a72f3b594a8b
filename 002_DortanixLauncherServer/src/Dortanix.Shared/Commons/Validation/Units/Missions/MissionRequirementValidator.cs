/*
 * Requirement rules for missions, with role, stat and difficulty all chosen by MissionType.
 * Offense needs raider fleets, defense and alien need assault fleets, and all three read
 * firepower; recon needs recon fleets and reads scan strength. Stats are read under the
 * mission-completion movement context, and the minimum comes from a difficulty table indexed by
 * mission type and level. The ratio of actual stat to minimum decides success and, capped at 1,
 * gives the completion speed modifier; escort needs are Level plus the performer's modifier,
 * clamped at zero.
 */
using Dortanix.Commons;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Resolvers;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Validation.Missions
{
    public class MissionRequirementValidator : UnitRequirementValidator, IMissionRequirementValidator
    {
        public MissionType MissionType { get; set; }
        public int Level { get; set; }
         
        public MissionRequirementValidator(MissionType missionType, int level)
        {
            MissionType = missionType;
            Level = level;
        }

        public override UnitRole[] RequiredUnitRoles
        {
            get
            {
                switch (MissionType)
                {
                    case MissionType.Offense:
                        return new UnitRole[] { UnitRole.RaiderFleets };
                    case MissionType.Defense:
                        return new UnitRole[] { UnitRole.AssaultFleets };
                    case MissionType.Alien:
                        return new UnitRole[] { UnitRole.AssaultFleets };
                    case MissionType.Recon:
                        return new UnitRole[] { UnitRole.ReconFleets };
                    default:
                        // Any other mission type yields a one-element array holding the enum's
                        // default value, so the role check matches fleets whose role has that
                        // value.
                        return new UnitRole[1];
                }
            }
        }

        public override IEnumerable<Attrib> GetRequiredAttributes() 
        {
            switch (MissionType)
            {
                case MissionType.Offense:
                case MissionType.Defense:
                case MissionType.Alien:
                    return new Attrib[] {  Attrib.UNIT_FIREPOWER };
                case MissionType.Recon:
                    return new Attrib[] {  Attrib.UNIT_SCANSTR };
                default:
                    // Other mission types report a placeholder attribute.
                    return new Attrib[] {  Attrib.PLACEHOLDER_ATTRIBUTE };
            }
        }

        public override double GetStatValue(FormationStats formationStats) 
        {
            //We set up the request context for that movement type to ensure our temp stats are consistent
            formationStats.SetMovementContext(new Dortanix.Attributes.Effects.Context.MovementContext(MovementType.CompleteMission));

            switch (MissionType)
            {
                case MissionType.Offense:
                case MissionType.Defense:
                case MissionType.Alien:
                    return formationStats.Firepower;
                case MissionType.Recon:
                    return formationStats.ScanStrength;
                // Unknown mission types read as 0, which passes only against a minimum of 0 or
                // less.
                default:
                    return 0;
            }
        }

        public override double GetMinimumStatTotal(IGameEventPerformer performer) 
        {
            double strengthMod = performer.StrengthMultiplier;

            // The table is indexed by the mission type's byte value and the 1-based level; the
            // scaled value is floored, e.g. 100 × 1.333 = 133.3 gives 133.
            double res = GameEventRules.MissionDifficultyTable[(byte)MissionType, Level - 1];
            res *= (strengthMod <= 0 ? 1 : strengthMod);

            return Math.Floor(res);
        }

        public double GetStatResult(IGameEventPerformer performer) 
        {
            double minStatValue = GetMinimumStatTotal(performer);

            FormationStats stats = _FleetEffectHelper.GetTempStats(performer.Formation);
            //We set up the request context for that movement type to ensure our temp stats are consistent
            stats.SetMovementContext(new Dortanix.Attributes.Effects.Context.MovementContext(MovementType.CompleteMission));

            switch (MissionType)
            {
                case MissionType.Offense:
                case MissionType.Defense:
                case MissionType.Alien:
                    // Division is by the scaled minimum, e.g. firepower 75 against 150 gives 0.5;
                    // unknown mission types return 1, as if exactly met.
                    return stats.Firepower /minStatValue;

                case MissionType.Recon:
                    return stats.ScanStrength / minStatValue;

                default:
                    return 1;
            }
        }

        /// <summary>
        /// Unlike the base version, this gate requires the performer to have a formation before it
        /// runs the unit and stat checks.
        /// </summary>
        public override bool FulfillsRequirements(IGameEventPerformer prerequisite)
        {
            if (prerequisite.Formation != null)
                return FulfillsUnitRequirements(prerequisite) && FulfillsStatRequirements(prerequisite);

            return false;
        }

        public override bool FulfillsStatRequirements(IGameEventPerformer performer)
        {
            if (performer == null)
            {
                return false;
            }

            double mstatValue = GetMinimumStatTotal(performer);
            // Compares the raw stat with the minimum rather than the ratio; GetStatValue sets the
            // mission context itself, so fresh temp stats can be passed straight in.
            double actStatValue = GetStatValue(_FleetEffectHelper.GetTempStats(performer.Formation));

            return actStatValue >= mstatValue;
        }

        public override int GetRequiredEscortNumber(IGameEventPerformer performer)
        {
            int requiredEscortNumber = this.Level + performer.EscortModifier;

            if (requiredEscortNumber < 0)
                requiredEscortNumber = 0;

            return requiredEscortNumber;
        }

        /// <summary>
        /// Values above the minimum are capped at 1, and a shortfall such as 0.5 is returned
        /// unchanged.
        /// </summary>
        public double GetCompletionSpeedModifier(IGameEventPerformer performer)
        {
            double statResulte = GetStatResult(performer);
            if (statResulte >= 1)
            {
                statResulte = 1;
            }
            return statResulte;
        }
    }

}
