/*
 * Lists the outbound movement kinds as the numbers 1 to 22, and forms most return kinds by setting
 * bit 0x100 on the outbound number. Every outbound number is below 0x100, so clearing that bit
 * recovers the outbound kind. For example, ReturnFromRaid is 0x100 | 3 = 0x103 (259), and 0x103 &
 * ~0x100 gives 3, which is Raid.
 */
namespace Dortanix.Commons.Events
{
    /// <summary>
    /// The kind of a movement. A return movement is <see cref="Return"/> combined with the kind it returns from.
    /// </summary>
    public enum MovementType : uint
    {
        Deployment = 1,
        Assault = 2,
        Raid = 3,
        Scan = 4,
        Sabotage = 5,
        SabotageStation = 6,
        BuildStation = 7,
        BuildOutpost = 8,
        BuildFob = 9,
        BuildAllianceStation = 10,
        UpgradeOutpost = 11,
        DowngradeOutpost = 12,
        RepairOutpost = 13,
        RecycleOutpost = 14,
        BoostOutpost = 15,
        /// <summary>
        /// ConstructOutpost, ConstructBuilding and Trade have no matching return member.
        /// </summary>
        ConstructOutpost = 16,
        ConstructBuilding = 17,
        CompleteMission = 18,
        CompleteStarMission = 19,
        Freight = 20,
        Trade = 21,
        AllianceAssault = 22,

        /// <summary>
        /// Every return member has this bit and no outbound member does, so (value &amp; Return) !=
        /// 0 tells a return from an outbound kind.
        /// </summary>
        Return = 0x100,
        ReturnFromDeployment = Return | Deployment,
        /// <summary>
        /// Pairs with Assault; there is no member named Attack.
        /// </summary>
        ReturnFromAttack = Return | Assault,
        ReturnFromRaid = Return | Raid,
        ReturnFromScan = Return | Scan,
        ReturnFromSabotage = Return | Sabotage,
        ReturnFromSabotageStation = Return | SabotageStation,
        ReturnFromBuildStation = Return | BuildStation,
        ReturnFromBuildOutpost = Return | BuildOutpost,
        ReturnFromBuildFob = Return | BuildFob,
        ReturnFromBuildAllianceStation = Return | BuildAllianceStation,
        ReturnFromUpgradeOutpost = Return | UpgradeOutpost,
        ReturnFromDowngradeOutpost = Return | DowngradeOutpost,
        ReturnFromRepairOutpost = Return | RepairOutpost,
        ReturnFromRecycleOutpost = Return | RecycleOutpost,
        ReturnFromBoostOutpost = Return | BoostOutpost,
        ReturnFromMission = Return | CompleteMission,
        ReturnFromStarMission = Return | CompleteStarMission,
        ReturnFromFreight = Return | Freight,
        ReturnFromAllianceAssault = Return | AllianceAssault,
    }
}
