using Dortanix.Commons.Rules.Experience.Awards;
using Dortanix.Entities.Outposts;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Every getter dereferences the definitions, so calling one before Initialize throws
    /// NullReferenceException.
    /// </summary>
    public static class FleetExperienceRules
    {
        private static FleetExperienceDefinitions _definitions;

        public static void Initialize(FleetExperienceDefinitions defs)
        {
            _definitions = defs;
        }

        // *************************************************************************************
        //  XP by Action
        // *************************************************************************************

        /// <summary>
        /// Returns the total XP for successfully completing a mission.
        /// </summary>
        /// <param name="mission">Mission Details.</param>
        /// <param name="isEscort">True if this fleet was an escort</param>
        public static int GetMissionExperience(Mission mission, bool isEscort)
        {
            return _definitions.MissionXpReward.Get(mission, isEscort);
        }

        /// <summary>
        /// Tier and level go straight to the reward table, with no range checked here.
        /// </summary>
        public static int GetOutpostInteractionExperience(int tier, int level)
        {
            return _definitions.OutpostInteractionXpReward.Get(tier, level);
        }

        /// <summary>
        /// Returns the total exp for a completing a probe. This is based on the difficulty level of missions observed on the tile. 
        /// </summary>
        /// <param name="totalMissionLevelsDiscovered">If there are NO MISSIONS, then this must be zero. Otherwise, the value is the 
        /// cumulative unique levels in missions (ex: 3x Level 1 Mission + 1x Level 2 Mission = 4 cumulative unique levels) </param>
        public static int GetProbeExperience(int totalMissionLevelsDiscovered)
        {
            return _definitions.ProbeXpReward.Get(totalMissionLevelsDiscovered);
        }

        public static int GetSolarHarvestExperience()
        {
            return _definitions.SolarHarvestXpReward.Get();
        }

        public static int GetBuildStationExperience()
        {
            return _definitions.BuildStationXpReward.Get();
        }

        public static int GetSabotageOutpostExperience(OutpostType outpostType, int outpostTier, int outpostLevel, bool wasSabotaged)
        {
            return _definitions.SabotageOutpostXpReward.Get(outpostType, outpostTier, outpostLevel, wasSabotaged);
        }

        public static int GetSabotageStationExperience(int level, bool wasSabotaged)
        {
            return _definitions.SabotageStationXpReward.Get(level, wasSabotaged);
        }

        public static int GetDestroyedShipXp(IEnumerable<ACombatUnit> opposingSide)
        {
            return _definitions.CombatXpReward.GetDestroyedShipXp(opposingSide);
        }

        public static int GetBombingXp(int tier, int originalLevel, int newLevel)
        {
            return _definitions.CombatXpReward.GetBombingXp(tier, originalLevel, newLevel);
        }

        /// <summary>
        /// Only buildings that took damage and lost levels earn XP. Example: a tier 2 building
        /// dropped from 5 to 3 adds GetBombingXp(2, 5, 3). One damaged but still at 4 adds nothing.
        /// </summary>
        public static int GetTotalBuildingBombingXp(IEnumerable<CombatBuilding> targetBuildings)
        {
            int xp = 0;
            foreach (var building in targetBuildings)
            {
                if (building.TotalDamageReceived <= 0)
                    continue;

                var original = building.OriginalLevel;
                var current = building.CurrentLevel;
                if (original <= current)
                    continue;

                xp += GetBombingXp(building.Tier, original, current);
            }
            return xp;
        }

        /// <summary>
        /// Station XP is requested even when wasDestroyed is false, and the reward table decides
        /// what that is worth.
        /// </summary>
        public static int GetTotalBombingXp(int stationLevel, bool wasDestroyed, IEnumerable<CombatBuilding> buildingTargets)
        {
            int xp = GetTotalBuildingBombingXp(buildingTargets);
            xp += _definitions.CombatXpReward.GetDestroyStationXp(stationLevel, wasDestroyed);

            return xp;
        }
    }
}
