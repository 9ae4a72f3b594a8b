/*
 * Bundle of XP reward settings, one per source (missions, solar harvest, outpost interaction,
 * sabotage, probes, combat, station building); FleetExperienceRules stores it through Initialize
 * and asks each reward object for its value.
 */
using Dortanix.Commons.Rules.Experience.Awards;

namespace Dortanix.Commons.Rules
{
    public class FleetExperienceDefinitions
    {
        public MissionXpReward MissionXpReward { get; set; }
        public SolarHarvestXpReward SolarHarvestXpReward { get; set; }
        public OutpostInteractionXpReward OutpostInteractionXpReward { get; set; }
        public SabotageOutpostXpReward SabotageOutpostXpReward { get; set; }
        public SabotageStationXpReward SabotageStationXpReward { get; set; }
        public ProbeXpReward ProbeXpReward { get; set; }
        public CombatXpReward CombatXpReward { get; set; }
        public BuildStationXpReward BuildStationXpReward { get; set; }
    }
}
