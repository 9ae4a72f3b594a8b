/*
 * Tuning values for missions, star missions and fleet events, held as public fields of a mutable
 * struct; assigning the struct copies its scalars and TimeSpans, but every array field still
 * refers to the same array.
 */
using System;

namespace Dortanix.Commons.Rules
{
    public struct GameEventDefinitions
    {
        public double MinimumToSucceedMission;

        /// <summary>
        /// Two-dimensional, unlike the other difficulty and interference tables, which are single
        /// arrays.
        /// </summary>
        public int[,] MissionDifficultyTable;

        public double MinimumToSucceedStarMission;

        public int[] StarMissionDifficultyTable;

        public int[] MissionInterferenceTable;

        public int[] MissionHintInterferenceTable;

        public TimeSpan StarMissionRefreshInterval;

        public double StarMissionSpawnChance;

        public int[] FleetEventDifficultyTable;

        public double MinimumToSucceedFleetEvent;

        /// <summary>
        /// Indexed by group, as are the spawn times; pending times are indexed by difficulty
        /// instead.
        /// </summary>
        public TimeSpan[] FleetEventActiveTimeByGroup;

        public TimeSpan[] FleetEventSpawnTimeByGroupInSeconds;

        public TimeSpan[] FleetEventPendingTimeByDifficulty;

        public double FleetEventDurationModifier;
    }
}
