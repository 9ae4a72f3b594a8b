/*
 * Holds mission, star-mission and fleet-event tuning as static state shared by the whole process,
 * copied in one step from a GameEventDefinitions object by Initialize. The lookup methods turn a
 * 1-based level, difficulty or group number into a 0-based index into one of these tables. All of
 * them except the spawn-time lookup check the range first and throw ArgumentException when the
 * number falls outside the table. Initialize has to run before any lookup, because until then the
 * tables are null and reading their Length throws NullReferenceException.
 */
using System;

namespace Dortanix.Commons.Rules
{
    public class GameEventRules
    {
        /// <summary>
        /// Initialize does not assign this value, so it keeps whatever was last written through its
        /// public setter, or 0 if nothing was.
        /// </summary>
        public static int FleetEventPendingTimeDebtCapInMinutes { get; set; }

        public static int[] MissionInterferenceTable { get; set; }
        public static int[] MissionHintInterferenceTable { get; set; }
        public static TimeSpan[] FleetEventActiveTimeByGroup { get; private set; }
        public static TimeSpan[] FleetEventSpawnTimeByGroupInSeconds { get; private set; }
        public static TimeSpan[] FleetEventPendingTimeByDifficulty { get; private set; }
        public static double FleetEventDurationModifier { get; private set; }
        public static double MinimumToSucceedMission { get; private set; }

        public static int[,] MissionDifficultyTable { get; private set; }

        public static double MinimumToSucceedStarMission { get; private set; }

        public static int[] StarMissionDifficultyTable { get; private set; }

        public static TimeSpan StarMissionRefreshInterval { get; private set; }

        public static double StarMissionSpawnChance { get; private set; }

        public static double MinimumToSucceedFleetEvent { get; private set; }

        public static int[] FleetEventDifficultyTable { get; private set; }

        /// <summary>
        /// Level is 1-based: level 1 reads element 0, and level N reads the last element of an
        /// N-entry table. Level 0, a negative level or a level past the end throws
        /// ArgumentException with the level in its message.
        /// </summary>
        public static int GetMissionInterference(int level)
        {
            var missionInterferenceLevel = level - 1;
            if (missionInterferenceLevel >= 0 && missionInterferenceLevel < MissionInterferenceTable.Length)
            {
                return MissionInterferenceTable[missionInterferenceLevel];
            }

            throw new ArgumentException("Cannot get interference value for missions of level " + level);
        }

        /// <summary>
        /// Uses the same 1-based rule as GetMissionInterference, but against the hint table; a
        /// three-entry table accepts levels 1 to 3 and rejects 4.
        /// </summary>
        public static int GetHintInterference(int level)
        {
            var interferenceLevel = level - 1;
            if (interferenceLevel >= 0 && interferenceLevel < MissionHintInterferenceTable.Length)
            {
                return MissionHintInterferenceTable[interferenceLevel];
            }

            throw new ArgumentException("Cannot get interference value for missions of level " + level);
        }

        /// <summary>
        /// Difficulty d returns element d - 1 of FleetEventActiveTimeByGroup, so difficulty 2 gets
        /// the second entry.
        /// </summary>
        public static TimeSpan GetFleetEventDurationByDifficulty(int difficulty)
        {
            var index = difficulty - 1;
            if (index >= 0 && index < FleetEventActiveTimeByGroup.Length)
            {
                return FleetEventActiveTimeByGroup[index];
            }

            throw new ArgumentException("Cannot get FleetEvent active duration for difficulty " + difficulty);
        }
        /// <summary>
        /// Difficulty d returns element d - 1 of FleetEventPendingTimeByDifficulty; a difficulty
        /// below 1 or above the table length throws ArgumentException.
        /// </summary>
        public static TimeSpan GetFleetEventPendingDuration(int difficulty)
        {

            var index = difficulty - 1;
            if (index >= 0 && index < FleetEventPendingTimeByDifficulty.Length)
            {
                return FleetEventPendingTimeByDifficulty[index];
            }

            throw new ArgumentException("Cannot get FleetEvent pending duration for difficulty " + difficulty);

        }

        /// <summary>
        /// The range is checked before indexing, so level 0 or a level beyond the table length
        /// throws ArgumentException naming the level, not an index error.
        /// </summary>
        public static int GetFleetEventStatRequirementForLevel(int level)
        {
            var index = level - 1;
            if (index < 0 || index >= FleetEventDifficultyTable.Length) throw new ArgumentException("FleetEventDifficultyTable does not have values for level " + level);
            return FleetEventDifficultyTable[index];
        }

        /// <summary>
        /// Uses the same 1-based rule as the fleet-event requirement, read from
        /// StarMissionDifficultyTable.
        /// </summary>
        public static int GetStarMissionStatRequirementForLevel(int level)
        {
            var index = level - 1;
            if (index < 0 || index >= StarMissionDifficultyTable.Length) throw new ArgumentException("StarMissionDifficultyTable does not have values for level " + level);

            return StarMissionDifficultyTable[index];
        }

        /// <summary>
        /// Indexes with groupId - 1 and no range check, so group 1 reads element 0. A group of 0,
        /// or one past the end, throws IndexOutOfRangeException from the array access itself.
        /// </summary>
        public static TimeSpan GetFleetEventUnspawnedDuration(int groupId)
        {
            var duration = FleetEventSpawnTimeByGroupInSeconds[groupId - 1];
            return duration;
        }

        /// <summary>
        /// Replaces every table and threshold except the pending-time debt cap in one pass, so
        /// calling it again swaps in the new definitions wholesale. The arrays the definitions
        /// return are stored as those same references.
        /// </summary>
        public static void Initialize(GameEventDefinitions ruleDefinitions)
        {
            MinimumToSucceedMission = ruleDefinitions.MinimumToSucceedMission;
            MissionDifficultyTable = ruleDefinitions.MissionDifficultyTable;
            MissionInterferenceTable = ruleDefinitions.MissionInterferenceTable;
            MissionHintInterferenceTable = ruleDefinitions.MissionHintInterferenceTable;
            MinimumToSucceedStarMission = ruleDefinitions.MinimumToSucceedStarMission;
            StarMissionDifficultyTable = ruleDefinitions.StarMissionDifficultyTable;
            StarMissionSpawnChance = ruleDefinitions.StarMissionSpawnChance;
            StarMissionRefreshInterval = ruleDefinitions.StarMissionRefreshInterval;
            FleetEventDifficultyTable = ruleDefinitions.FleetEventDifficultyTable;
            MinimumToSucceedFleetEvent = ruleDefinitions.MinimumToSucceedFleetEvent;
            FleetEventActiveTimeByGroup = ruleDefinitions.FleetEventActiveTimeByGroup;
            FleetEventSpawnTimeByGroupInSeconds = ruleDefinitions.FleetEventSpawnTimeByGroupInSeconds;
            FleetEventPendingTimeByDifficulty = ruleDefinitions.FleetEventPendingTimeByDifficulty;
            FleetEventDurationModifier = ruleDefinitions.FleetEventDurationModifier;
        }
    }
}
