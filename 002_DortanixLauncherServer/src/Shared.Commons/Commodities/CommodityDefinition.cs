/*
 * Describes one configured commodity type. CommodityProperties indexes these by Id, and CanModify
 * receives the Level.
 */
using Dortanix.Achievements;

namespace Dortanix.Shared.Commons.Commodities
{
    public class CommodityDefinition
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Weight { get; set; }
        public int Level { get; set; }
        public int Category { get; set; }
        public string GuaranteedReward { get; set; }
        public GenericReward NormalReward { get; set; }
        public GenericReward MercenaryReward { get; set; }
    }
}
