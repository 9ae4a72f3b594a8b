/*
 * Identifiers for optional gameplay features, such as spy report details, sabotage effects,
 * outpost boosts and offensive upgrades. Values are implicit from zero in declaration order, so
 * inserting or reordering members renumbers everything after them; any stored or transmitted
 * number would then name a different feature.
 */
namespace Dortanix.Commons.Rules
{
    public enum FeatureIdentifier
    {
        BuildingQueueInSpyReport,

        FreightResourcesToAllies,

        RevealAggressorsDataOnFailedSpyAttempt,

        HarvestConflictedHexes,

        TransferUnitsOnAlliedStations,

        BoostAllyOutpostLow,

        BoostAllyOutpostHigh,

        AllowExtraLevelsForProductionBuildings,

        ShowCardsInSpyReports,

        FleetDeceptionAbility,

        SabotageStationRemovesRuneCard,

        SabotageStationRemovesCharacterCard,

        SabotageStationPreventsAllMovements,

        ShowVisitingFleetNamesInReports,

        SabotageStationReducesBuildingHitpoints,

        /// <summary>
        /// Reduced and increased durations are separate members rather than one signed setting.
        /// </summary>
        SabotageStationDurationReduced,

        SabotageStationDurationIncreased,

        SabotageNpcStationAppliesUnitHitPointPenalty,

        NavyCommandOffensiveUpgrade,

        FleetDocksOffensiveUpgrade,

        ForcefieldProjectorOffensiveUpgrade,

        RepellSpyAttemptChance,

        ShowAllyBoostInSpyReport,

        HpAugmentation,

        AssaultAlwaysTargetsScouts,

        AssaultLootsResources,

        PlunderRevealsHiddenHangarUnits,

        ShowHiddenHangarUnitsAndSuppliedFleetNumber,

        NoViceVersaPenaltyForAttackingNpcs,

        CanBuildOutpostsOnContestedHexes,

        ShowHiddenResourcesInSpyReport,
    }
}
