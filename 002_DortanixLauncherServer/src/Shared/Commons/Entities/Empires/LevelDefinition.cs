using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Commons.Entities;

namespace Dortanix.Shared.Commons.Entities.Empires
{

    /// <summary>
    /// Determines what the min xp requirement for each level will be.
    /// </summary>
    [MessagePackObject()]
    public class LevelDefinition : AEntity<int>
    {
        /// <summary>
        /// Returned when the helper is not initialized; level -2 is what IsFake checks for.
        /// </summary>
        public static LevelDefinition Null = new LevelDefinition() { Level = -2 };

        [Key(2)]
        public int Level { get; set; }

        [Key(3)]
        public double Min { get; set; }

        [Key(4)]
        public double Max { get; set; }


        [IgnoreMember()]
        public bool IsFake { get => Level == -2;}

        /// <summary>
        /// Reads the static MaxLevel, so LevelGeneratorHelper.Initialize must have run first or
        /// this throws.
        /// </summary>
        [IgnoreMember()]
        public bool IsMaxLevel { get => Level == LevelGeneratorHelper.MaxLevel.Level; }
    }

    public static class LevelGeneratorHelper
    {
        public static List<LevelDefinition> _levelDefinitions;
        public static LevelDefinition MaxLevel;

        public static bool isInitialized { get => _levelDefinitions != null; }

        public static IEnumerable<LevelDefinition> GetAllLevels()
        {
            // Returns a copy, so callers cannot change the shared list.
            return _levelDefinitions.ToArray();
        }

        public static void Initialize(IEnumerable<LevelDefinition> levels)
        {
            // Sorted by level, so MaxLevel is the highest one. An empty input throws at Last, with
            // _levelDefinitions already assigned.
            _levelDefinitions = levels.OrderBy((lvl) => lvl.Level).ToList();
            MaxLevel = _levelDefinitions.Last();
            if (_levelDefinitions.Count > 0)
            {
                //Check to see if the levels are continious and even
                for (int i = 0; i < _levelDefinitions.Count; i++)
                {
                    // Levels must run 0, 1, 2 and so on with no gaps or duplicates, so index i
                    // holds level i. A failure throws, but the sorted list stays assigned.
                    if (_levelDefinitions[i].Level != i)
                        throw new System.Exception(string.Format("LevelDefinition of level {0} is not an even increment.", _levelDefinitions[i].Level));
                }
            }
        }

        /// <summary>
        /// Gets the level of the empire based on their current XP.
        /// </summary>
        public static LevelDefinition GetLevel(double xp)
        {
            if (!isInitialized || _levelDefinitions == null)
                return LevelDefinition.Null;

            // Find all Levels with a min xp value that is lower than the empire's current xp level
            var lower = _levelDefinitions.Where((level) => level.Min <= xp);

            // Example: minimums 0, 100 and 250 with xp 120 give the level with minimum 100. XP
            // below every minimum falls through to the first level.
            if (lower.Any())
                return lower.Last(); // If we have some levels that are lower than the empire's current xp level, give the last one (highest) in that collection.

            // If we have no lower definitions, give them the lowest level.
            return _levelDefinitions.First();
        }

        public static LevelDefinition GetNextLevel(double xp)
        {
            if (!isInitialized || _levelDefinitions == null)
                return LevelDefinition.Null;

            // Find all Levels with a min xp value that is higher than the empire's current xp level
            var higher = _levelDefinitions.Where((level) => level.Min > xp);

            // Example: minimums 0, 100 and 250 with xp 120 give the level with minimum 250. At or
            // past the top minimum, the last level is returned, the same as GetLevel.
            if (higher.Any())
                return higher.First(); // If we have some levels that are higher than the empire's current xp level, give the first one (lowest) in that collection.

            // If we have no higher definitions, give them the highest level.
            return _levelDefinitions.Last();
        }

        /// <summary>
        /// Extrapolate the XP balance based on the last saved XP value and the number of hours passed.
        /// </summary>
        /// <param name="hoursPassed">Hours passed since last value.</param>
        public static double ExtrapolateXP(double lastKnownValue, double yield, double hoursPassed)
        {
            // Linear with no cap. Example: 1000 xp, 50 per hour and 4 hours gives 1200.
            return lastKnownValue + (yield * hoursPassed);
        }

        public static double LevelToXP(double level)
        {
            if (!isInitialized || _levelDefinitions == null)
                return 0;

            // Convert.ToInt32 rounds halves to the even integer, so 2.5 looks up level 2 and 3.5
            // looks up level 4.
            int LookUpLevel = System.Convert.ToInt32(level);
            // Levels below 1 need no XP, so level 0 is never looked up.
            if (LookUpLevel < 1)
                return 0;

            // Single throws when the level is above the highest defined level.
            return _levelDefinitions.Single(lvl => lvl.Level == LookUpLevel).Min;
        }

    }
}
