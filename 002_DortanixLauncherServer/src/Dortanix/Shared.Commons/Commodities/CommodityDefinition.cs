/*
 * Per-category commodity limits, keyed by Category in CommodityProperties; an unknown category
 * gets zero cap and duration.
 */
using Dortanix.Achievements;

namespace Dortanix.Shared.Commons.Commodities
{
    public class CommodityLevelRule
    {
        public int Level { get; set; }
        public int Category { get; set; }
        public int WeeklyCompletionCap { get; set; }

        public int DurationInMinutes { get; set; }
    }
}
