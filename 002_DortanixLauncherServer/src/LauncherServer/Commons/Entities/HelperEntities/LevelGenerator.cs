/*
 * Tracks a level that earns experience continuously: XP is not stored directly but extrapolated by
 * LevelGeneratorHelper.ExtrapolateXP from the last recorded XP, the hourly Yield and the hours
 * elapsed since TimeLastUpdated. Every write goes through SetXP, which snapshots the extrapolated
 * value and resets the timestamp. CurrentLevel advances only through IncrementLevel, or is
 * resolved from XP when it is a fake placeholder. The remaining members derive progress figures
 * from the Min and Max of Level.
 */
using Newtonsoft.Json;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Linq;
using Dortanix.Shared.Commons.Entities.Empires;

namespace Dortanix.Commons.Entities
{
    [MessagePackObject]
    public class LevelGenerator
    {
        [BsonElement("_lvl")]
        [Key(0)]
        public LevelDefinition CurrentLevel { get; set; }

        [BsonElement("_y")]
        [Key(1)]
        public double Yield { get; set; }

        [BsonElement("_val")]
        [Key(2)]
        public double InfluenceLastUpdated { get; set; }

        [BsonElement("_updated")]
        [Key(3)]
        public DateTime TimeLastUpdated { get; set; }

        [BsonElement("_xp")]
        [Key(4)]
        public double XpLastRecorded { get; set; }

        /// <summary>
        /// Leaves CurrentLevel null; the members that read it need it set first.
        /// </summary>
        public LevelGenerator()
        {}

        public LevelGenerator(double current)
        {
            Yield = 0.0;
            XpLastRecorded = current;
            TimeLastUpdated = StarTime.Now;
            CurrentLevel = LevelGeneratorHelper.GetLevel(current);
        }

        /// <summary>
        /// Advances at most one level per call and returns the new level number, or -1 when no
        /// level-up is due or no definition exists for the next number, so a large XP gain may need
        /// repeated calls.
        /// </summary>
        public int IncrementLevel()
        {
            if (HasLeveldUp())
            {
                LevelDefinition next = LevelGeneratorHelper._levelDefinitions.FirstOrDefault(lvl =>lvl.Level == CurrentLevel.Level + 1);

                if (next == null)
                    return -1;

                CurrentLevel = next;
                return CurrentLevel.Level;
            }
            else
                return -1;
        }

        public bool HasLeveldUp()
        {
            // Reads CurrentLevel directly, so a fake level never reports a level-up until Level
            // has resolved it.
            return !CurrentLevel.IsFake && !CurrentLevel.IsMaxLevel && CurrentLevel.Max <= XP;
        }

        [JsonIgnore]
        [IgnoreMember]
        public double XP
        {
            get
            {
                double hoursSinceUpdate = (StarTime.Now - TimeLastUpdated).TotalHours;
                return LevelGeneratorHelper.ExtrapolateXP(XpLastRecorded, Yield, hoursSinceUpdate);
            }
        }

        [JsonIgnore]
        [IgnoreMember]
        public double ExpansionPoints
        {
            get { return Level.Level; }
        }

        [JsonIgnore]
        [IgnoreMember]
        public LevelDefinition Level
        {
            get
            {
                // Reading this getter replaces a fake level with the one matching current XP, so
                // it can change stored state.
                if (CurrentLevel.IsFake)
                    CurrentLevel = LevelGeneratorHelper.GetLevel(XP);

                return CurrentLevel;
            }
        }
        
        public void AddXP(double xpAdded)
        {
            if (xpAdded < 0)
                throw new Exception(" Adding negative XP is not supported. ");

            SetXP(XP + xpAdded);
        }

        private void SetXP(double value)
        {
            XpLastRecorded = value;
            TimeLastUpdated = StarTime.Now;
        }

        public void SetYield(double yield)
        {
            // Records the XP accrued at the old yield before switching, so the new rate only
            // counts from this moment.
            this.SetXP(this.XP);
            Yield = yield;
        }


        public double XPTowardsTheNextLevel()
        {
            return XP - Level.Min;
        }

        public double XPToCompleteThisLevel()
        {
            return Level.Max - Level.Min;
        }

        public double TotalXPNeededForNextLevel()
        {
            return Level.Max;
        }

        public double XPNeededForNextLevel()
        {
            return TotalXPNeededForNextLevel() - XP;
        }

        public TimeSpan GetEstimatedTimeOfNextLevel()
        {
            if (Math.Abs(Yield) < 1E-06)
            {
                DebugLogger.LogWarning("Can't get estimated time of next expansion point; yield is zero");
                return TimeSpan.FromDays(999999);
            }

            // Assumes the rate stays constant: 50 XP still needed at a Yield of 10 per hour gives
            // 5 hours.
            double hrs = XPNeededForNextLevel()/Yield;
            return TimeSpan.FromHours(hrs);
        }


        public double GetPercentageCompleteForNextLevel()
        {
            double currentLevel = XPTowardsTheNextLevel();
            double needed = XPNeededForNextLevel();
            // The sum equals Max minus Min, so Min 100, Max 200 and XP 150 give 0.5; a level whose
            // Max equals its Min returns 0.
            if ((currentLevel + needed) == 0)
                return 0;
            return currentLevel / (currentLevel + needed);
        }
    }
}
