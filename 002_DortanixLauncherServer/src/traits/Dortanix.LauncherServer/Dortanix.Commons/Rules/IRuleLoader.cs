/*
 * Single access point returning each rule set: game, station, outpost, building and unit
 * definitions.
 */
namespace Dortanix.Commons.Rules
{
    public interface IRuleLoader
    {
        GameRuleDefinitions GetGameRules();
        StationRuleDefinitions GetStationRules();
        OutpostRuleDefinitions GetOutpostRules();
        BuildingRuleDefinitions GetBuildingRules();
        UnitRuleDefinitions GetUnitRules();
    }
}
