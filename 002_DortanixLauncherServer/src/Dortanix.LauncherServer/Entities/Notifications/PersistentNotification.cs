/*
 * Defines the notifications kept per empire and sent to clients: an abstract base holding the
 * owning empire id and a category, plus many small subclasses that add only their own data fields.
 * MessagePack serializes the hierarchy through the Union codes listed on the base, so each
 * concrete type needs a code there to round-trip when handled as a PersistentNotification. Every
 * subclass picks its category by passing it to a base constructor from its parameterless
 * constructor, and the pinned group goes through PinnedNotification.
 */
using System;
using System.Security.Principal;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons;
using Dortanix.Extensions;
using Dortanix.Shared.Commons.Players.Profile;
using DailyChallengeSlotId = Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId;

namespace Dortanix.ClientObjects.Notifications
{
    // Each Union code is the tag written ahead of the payload to choose the concrete type when
    // reading it back; codes must stay unique and unchanged for stored or sent data to
    // deserialize, and a new subclass needs a fresh code such as 74.
    [MessagePackObject]
    [Union(00, typeof(AllianceConstructsFobGlobalNotification))]
    [Union(01, typeof(YouHaveSabotagedAStationNotification))]
    [Union(02, typeof(YouHaveSabotagedAnOutpostNotification))]
    [Union(03, typeof(YouHaveAttackedAStationNotification))]
    [Union(04, typeof(UnitProductionInterruptedNotification))]
    [Union(05, typeof(TutorialSequenceNotification))]
    [Union(06, typeof(TutorialAchievementProgressedNotification))]
    [Union(07, typeof(TutorialAchievementCompletedNotification))]
    [Union(08, typeof(SupplyCacheReceivedNotification))]
    [Union(09, typeof(StationWarehouseFullNotification))]
    [Union(10, typeof(StationOutOfSupplyNotification))]
    [Union(11, typeof(StationHasBeenSabotagedNotification))]
    [Union(12, typeof(StationHasBeenDestroyedNotification))]
    [Union(13, typeof(StationHasBeenAttackedNotification))]
    [Union(14, typeof(SolarFlareFinishedBySomeoneNotification))]
    [Union(15, typeof(SolarFlareExpiredNotification))]
    [Union(16, typeof(SolarFlareDiscoveredNotification))]
    [Union(17, typeof(ResourceStreamInterruptedNotification))]
    [Union(18, typeof(ProgressRewardUnlockedNotification))]
    [Union(19, typeof(PremiumTimeExpiringSoonNotification))]
    [Union(20, typeof(PolicyUpgradeCompletedNotification))]
    [Union(21, typeof(PolicyCanBeUpgradedNotification))]
    [Union(22, typeof(PlayerAppliedToAllianceNotification))]
    [Union(23, typeof(PinnedNotification))]
    [Union(24, typeof(PinnedDailyChallengeProgressedNotification))]
    [Union(25, typeof(PinnedAchievementProgressedNotification))]
    [Union(26, typeof(OutpostHasBeenSabotagedNotification))]
    [Union(27, typeof(OneOfYourStationsHasBeenSpiedNotification))]
    [Union(28, typeof(NewWelcomeRewardCanBeClaimedNotification))]
    [Union(29, typeof(NewDailyChallengesAvailableNotification))]
    [Union(30, typeof(MissionCacheReceivedNotification))]
    [Union(31, typeof(MemberLeavesAllianceNotification))]
    [Union(32, typeof(MemberKickedFromAllianceNotification))]
    [Union(33, typeof(MemberJoinsAllianceNotification))]
    [Union(34, typeof(IncomingSabotageNotification))]
    [Union(35, typeof(IncomingAttackNotification))]
    [Union(36, typeof(FobJumpedNotification))]
    [Union(37, typeof(FobIsJumpingNotification))]
    [Union(38, typeof(FobDestroyedNotification))]
    [Union(39, typeof(FobBuiltNotification))]
    [Union(40, typeof(FobBuildScheduledNotification))]
    [Union(41, typeof(EmptyBuildingQueueNotification))]
    [Union(42, typeof(CommodityProductionAvailableNotification))]
    [Union(43, typeof(CommodityCacheReceivedNotification))]
    [Union(44, typeof(DailyRewardsUnlockedNotification))]
    [Union(45, typeof(DailyChallengeCompletedNotification))]
    [Union(46, typeof(DailyChallengeCacheReceivedNotification))]
    [Union(47, typeof(AllianceUpgradesOuterShellGlobalNotification))]
    [Union(48, typeof(AllianceStationBuildScheduledNotification))]
    [Union(49, typeof(AllianceMovementScheduledNotification))]
    [Union(50, typeof(AllianceMovementCompletedNotification))]
    [Union(51, typeof(AllianceMovementCancelledNotification))]
    [Union(52, typeof(AllianceLostDysonSphereGlobalNotification))]
    [Union(53, typeof(AllianceLosesGtNotification))]
    [Union(54, typeof(AllianceLeavesCoalitionNotification))]
    [Union(55, typeof(AllianceLeavesCoalitionGlobalNotification))]
    [Union(56, typeof(AllianceJoinsCoalitionNotification))]
    [Union(57, typeof(AllianceJoinsCoalitionGlobalNotification))]
    [Union(58, typeof(AllianceFobDestroyedGlobalNotification))]
    [Union(59, typeof(AllianceCapturesGtNotification))]
    [Union(60, typeof(AllianceCapturedGtGlobalNotification))]
    [Union(61, typeof(AllianceCapturedDysonSphereGlobalNotification))]
    [Union(62, typeof(AllianceBuildsAllianceStationNotification))]
    [Union(63, typeof(AchievementCompletedNotification))]
    [Union(64, typeof(PersistentNotification))] 
    [Union(65, typeof(CachePersistentNotification))]
    [Union(66, typeof(RewardDepositedNotification))]
    [Union(67, typeof(EmpireCapturedGtNotification))]
    [Union(68, typeof(EmpireLosesGtNotification))]
    [Union(69, typeof(FactionsAvailableNotification))]
    [Union(70, typeof(ModeratorWarningNotification))]
    [Union(71, typeof(ModeratorCensoredEmpireNotification))]
    [Union(72, typeof(ModeratorCensoredStationsNotification))]
    [Union(73, typeof(ModeratorMutedNotification))]
    public abstract class PersistentNotification : AEntity<int>
    {
        // Keys 2 and 3 are taken here and every subclass starts its own fields at Key(4), so
        // subclasses must not reuse the base keys.
        [Key(2)] 
        public int EmpireId { get; set; }
        [Key(3)]
        public PersistentNotificationCategory Category { set; get; }
        
        // PinnedNotification's constructor runs this first, so a pinned notification is briefly
        // Miscellaneous before its own category replaces it.
        public PersistentNotification()
        {
            Category = PersistentNotificationCategory.Miscellaneous;
        }

        public PersistentNotification(PersistentNotificationCategory category)
        {
            Category = category;
        }

        // Sets Id from the caller-supplied localUID as well as the category; none of the
        // subclasses below call this overload.
        public PersistentNotification(PersistentNotificationCategory category, int localUID)
        {
            Id = localUID;
            Category = category;
        }
    }

    [MessagePackObject]
    [Union(64, typeof(PersistentNotification))]
    //Persistent notifications that need to be updated.
    public abstract class PinnedNotification : PersistentNotification
    {
        /// <summary>
        /// The only constructor, so every pinned subclass must name a category; the implicit base()
        /// call sets Miscellaneous first and this line then replaces it.
        /// </summary>
        protected PinnedNotification(PersistentNotificationCategory category)
        {
            Category = category;
        }
    }

    /// <summary>
    /// Completion counterpart of TutorialAchievementProgressedNotification: same Tutorial category
    /// and AchievementId, but not pinned and with no percentage.
    /// </summary>
    [MessagePackObject]
    public class TutorialAchievementCompletedNotification : PersistentNotification
    {
        public TutorialAchievementCompletedNotification() : base(PersistentNotificationCategory.Tutorial) { }
        [Key(4)]
        public int AchievementId { set; get; }
    }
    
    /// <summary>
    /// Pinned, with ProgressPercentage as a float at Key(5); this type does not fix whether the
    /// value runs 0 to 1 or 0 to 100.
    /// </summary>
    [MessagePackObject]
    public class TutorialAchievementProgressedNotification : PinnedNotification
    {
        public TutorialAchievementProgressedNotification() : base(PersistentNotificationCategory.Tutorial) { }
        [Key(4)]
        public int AchievementId { set; get; }
        [Key(5)]
        public float ProgressPercentage { set; get; }
    }

    

    /// <summary>
    /// Uses the TutorialSequence category, distinct from Tutorial, while keeping only an
    /// AchievementId field.
    /// </summary>
    [MessagePackObject]
    public class TutorialSequenceNotification : PinnedNotification
    {
        public TutorialSequenceNotification() : base(PersistentNotificationCategory.TutorialSequence) { }
        [Key(4)]
        public int AchievementId { set; get; }
    }

    /// <summary>
    /// Same shape as the tutorial progress notification, AchievementId at Key(4) and a float
    /// progress at Key(5), but filed under Achievements.
    /// </summary>
    [MessagePackObject]
    public class PinnedAchievementProgressedNotification : PinnedNotification
    {
        public PinnedAchievementProgressedNotification() : base(PersistentNotificationCategory.Achievements) { }
        [Key(4)]
        public int AchievementId { set; get; }
        [Key(5)]
        public float ProgressPercentage { set; get; }
    }

    /// <summary>
    /// Non-pinned Achievements notification holding just the AchievementId, paired with
    /// PinnedAchievementProgressedNotification.
    /// </summary>
    [MessagePackObject]
    public class AchievementCompletedNotification : PersistentNotification
    {
        public AchievementCompletedNotification() : base(PersistentNotificationCategory.Achievements) { }
        [Key(4)]
        public int AchievementId { set; get; }
    }


    /// <summary>
    /// Carries no data beyond EmpireId and category; the type alone is the message.
    /// </summary>
    [MessagePackObject]
    public class NewDailyChallengesAvailableNotification : PersistentNotification
    {
        public NewDailyChallengesAvailableNotification() : base(PersistentNotificationCategory.DailyChallenges) { }
    }

    /// <summary>
    /// Identifies the challenge by a plain int slot, while DailyChallengeCompletedNotification
    /// types its slot as DailyChallengeSlotId.
    /// </summary>
    [MessagePackObject]
    public class PinnedDailyChallengeProgressedNotification : PinnedNotification
    {
        public PinnedDailyChallengeProgressedNotification() : base(PersistentNotificationCategory.DailyChallenges) { }
        [Key(4)]
        public int ChallengeSlot { set; get; }
        [Key(5)]
        public float ProgressPercentage { set; get; }
    }

    /// <summary>
    /// One of two types here marked IPushNotification, the other being IncomingAttackNotification;
    /// its ChallengeSlot is typed DailyChallengeSlotId.
    /// </summary>
    [MessagePackObject]
    public class DailyChallengeCompletedNotification : PersistentNotification, IPushNotification
    {
        public DailyChallengeCompletedNotification() : base(PersistentNotificationCategory.DailyChallenges) { }
        [Key(4)]
        public DailyChallengeSlotId ChallengeSlot { set; get; }
    }

    /// <summary>
    /// Derives from CachePersistentNotification through its category constructor and adds no fields
    /// of its own.
    /// </summary>
    [MessagePackObject]
    public class DailyChallengeCacheReceivedNotification : CachePersistentNotification
    {
        public DailyChallengeCacheReceivedNotification() : base(PersistentNotificationCategory.DailyChallenges) { }
    }

    /// <summary>
    /// Field-free EmpireEvents notification; the commodity cache notice that follows shares the
    /// category but derives from CachePersistentNotification.
    /// </summary>
    [MessagePackObject]
    public class CommodityProductionAvailableNotification : PersistentNotification
    {
        public CommodityProductionAvailableNotification() : base(PersistentNotificationCategory.EmpireEvents) { }
    }

    [MessagePackObject]
    public class CommodityCacheReceivedNotification : CachePersistentNotification
    {
        public CommodityCacheReceivedNotification() : base(PersistentNotificationCategory.EmpireEvents) { }
    }

    /// <summary>
    /// Cache-based but filed under Miscellaneous, the same category the base parameterless
    /// constructor would assign.
    /// </summary>
    [MessagePackObject]
    public class FactionsAvailableNotification : CachePersistentNotification
    {
        public FactionsAvailableNotification() : base(PersistentNotificationCategory.Miscellaneous) { }
    }

    /// <summary>
    /// Only the type and the DailyRewards category convey the event; no extra keys are serialized.
    /// </summary>
    [MessagePackObject]
    public class DailyRewardsUnlockedNotification : PersistentNotification
    {
        public DailyRewardsUnlockedNotification() : base(PersistentNotificationCategory.DailyRewards) { }
    }

    /// <summary>
    /// The only ProgressRewards type here; its single field sits at Key(4).
    /// </summary>
    [MessagePackObject]
    public class ProgressRewardUnlockedNotification : PersistentNotification
    {
        public ProgressRewardUnlockedNotification() : base(PersistentNotificationCategory.ProgressRewards) { }
        [Key(4)]
        public int RewardLevel { get; set; }
    }

    /// <summary>
    /// Both policy notices share the PolicyResearch category; this one carries no data, while the
    /// completion notice adds the policy name.
    /// </summary>
    [MessagePackObject]
    public class PolicyCanBeUpgradedNotification : PersistentNotification
    {
        public PolicyCanBeUpgradedNotification() : base(PersistentNotificationCategory.PolicyResearch) { }
    }

    /// <summary>
    /// Identifies the policy by a name string rather than a numeric id, so the text itself is
    /// serialized with the notification.
    /// </summary>
    [MessagePackObject]
    public class PolicyUpgradeCompletedNotification : PersistentNotification 
    {
        public PolicyUpgradeCompletedNotification() : base(PersistentNotificationCategory.PolicyResearch) { }
        [Key(4)]
        public string PolicyName { get; set; }
    }

    /// <summary>
    /// Missions category, shared with the three solar flare notifications that follow.
    /// </summary>
    [MessagePackObject]
    public class MissionCacheReceivedNotification : CachePersistentNotification
    {
        public MissionCacheReceivedNotification() : base(PersistentNotificationCategory.Missions) { }
    }

    /// <summary>
    /// Position is a HexIndex at Key(4); the expired notice uses the same one-field layout.
    /// </summary>
    [MessagePackObject]
    public class SolarFlareDiscoveredNotification : PersistentNotification
    {
        public SolarFlareDiscoveredNotification() : base(PersistentNotificationCategory.Missions) { }
        [Key(4)]
        public HexIndex Position { get; set; }
    }

    [MessagePackObject]
    public class SolarFlareExpiredNotification : PersistentNotification
    {
        public SolarFlareExpiredNotification() : base(PersistentNotificationCategory.Missions) { }
        [Key(4)]
        public HexIndex Position { get; set; }
    }

    /// <summary>
    /// Adds who finished the flare and when, at Keys 4 and 6, so Position moves to Key(5) here,
    /// unlike the other two flare types.
    /// </summary>
    [MessagePackObject]
    public class SolarFlareFinishedBySomeoneNotification : PersistentNotification
    {
        public SolarFlareFinishedBySomeoneNotification() : base(PersistentNotificationCategory.Missions) { }
        [Key(4)]
        public int FinishedByEmpireId { get; set; }
        [Key(5)]
        public HexIndex Position { get; set; }
        [Key(6)]
        public DateTime At { get; set; }
    }

    /// <summary>
    /// The three station status notices for a full warehouse, an empty queue and lost supply share
    /// one layout: position, name and StationId at Keys 4 to 6.
    /// </summary>
    [MessagePackObject]
    public class StationWarehouseFullNotification : PersistentNotification 
    {
        public StationWarehouseFullNotification() : base(PersistentNotificationCategory.Status) { }
        [Key(4)]
        public HexIndex StationPosition { get; set; }
        [Key(5)]
        public string StationName { get; set; }
        [Key(6)]
        public int StationId { set; get; }
    }

    /// <summary>
    /// Same layout as StationWarehouseFullNotification, including StationId at Key(6).
    /// </summary>
    [MessagePackObject]
    public class EmptyBuildingQueueNotification : PersistentNotification
    {
        public EmptyBuildingQueueNotification() : base(PersistentNotificationCategory.Status) { }
        [Key(4)]
        public HexIndex StationPosition { get; set; }
        [Key(5)]
        public string StationName { get; set; }

        [Key(6)]
        public int StationId { set; get; }
    }

    [MessagePackObject]
    public class StationOutOfSupplyNotification : PersistentNotification
    {
        public StationOutOfSupplyNotification() : base(PersistentNotificationCategory.Status) { }
        [Key(4)]
        public HexIndex StationPosition { get; set; }
        [Key(5)]
        public string StationName { get; set; }
        [Key(6)]
        public int StationId { set; get; }
    }

    /// <summary>
    /// Status notice with position and name but, unlike the warehouse, queue and supply notices, no
    /// StationId.
    /// </summary>
    [MessagePackObject]
    public class ResourceStreamInterruptedNotification : PersistentNotification
    {
        public ResourceStreamInterruptedNotification() : base(PersistentNotificationCategory.Status) { }
        [Key(4)]
        public HexIndex StationPosition { get; set; }
        [Key(5)]
        public string StationName { get; set; }
    }

    /// <summary>
    /// Same two-field layout as ResourceStreamInterruptedNotification.
    /// </summary>
    [MessagePackObject]
    public class UnitProductionInterruptedNotification : PersistentNotification
    {
        public UnitProductionInterruptedNotification() : base(PersistentNotificationCategory.Status) { }
        [Key(4)]
        public HexIndex StationPosition { get; set; }
        [Key(5)]
        public string StationName { get; set; }
    }

    /// <summary>
    /// Attack warning whose TargetName sits at Key(5); the report-bearing attack types below put
    /// ReportId there and move the name to Key(6).
    /// </summary>
    [MessagePackObject]
    public class IncomingAttackNotification : PersistentNotification, IPushNotification
    {
        public IncomingAttackNotification() : base(PersistentNotificationCategory.Attacks) { }

        [Key(4)]
        public HexIndex TargetPosition { get; set; }
        [Key(5)]
        public string TargetName { get; set; }
    }


    /// <summary>
    /// Mirrors the fields of IncomingAttackNotification but does not implement IPushNotification.
    /// </summary>
    [MessagePackObject]
    public class IncomingSabotageNotification : PersistentNotification
    {
        public IncomingSabotageNotification() : base(PersistentNotificationCategory.Attacks) { }
        [Key(4)]
        public HexIndex TargetPosition { get; set; }
        [Key(5)]
        public string TargetName { get; set; }
    }

    /// <summary>
    /// Links to a report by ReportId; keys belong to each type, so Key(5) holds an int here while
    /// the incoming types hold a string there.
    /// </summary>
    [MessagePackObject]
    public class StationHasBeenAttackedNotification : PersistentNotification
    {
        public StationHasBeenAttackedNotification() : base(PersistentNotificationCategory.Attacks) { }
        [Key(4)]
        public HexIndex TargetPosition { get; set; }

        [Key(5)]
        public int ReportId { get; set; }

        [Key(6)]
        public string TargetName { get; set; }
    }

    /// <summary>
    /// Same three-key layout as StationHasBeenAttackedNotification, differing only in type and
    /// union code.
    /// </summary>
    [MessagePackObject]
    public class StationHasBeenDestroyedNotification : PersistentNotification
    {
        public StationHasBeenDestroyedNotification() : base(PersistentNotificationCategory.Attacks) { }
        [Key(4)]
        public HexIndex TargetPosition { get; set; }

        [Key(5)]
        public int ReportId { get; set; }

        [Key(6)]
        public string TargetName { get; set; }
    }

    /// <summary>
    /// Sabotage results also use the Attacks category, with the same position, report id and name
    /// keys.
    /// </summary>
    [MessagePackObject]
    public class OutpostHasBeenSabotagedNotification : PersistentNotification
    {
        public OutpostHasBeenSabotagedNotification() : base(PersistentNotificationCategory.Attacks) { }
        [Key(4)]
        public HexIndex TargetPosition { get; set; }
        [Key(5)]
        public int ReportId { get; set; }
        [Key(6)]
        public string TargetName { get; set; }
    }

    /// <summary>
    /// Station variant of OutpostHasBeenSabotagedNotification with an identical field layout.
    /// </summary>
    [MessagePackObject]
    public class StationHasBeenSabotagedNotification : PersistentNotification
    {
        public StationHasBeenSabotagedNotification() : base(PersistentNotificationCategory.Attacks) { }
        [Key(4)]
        public HexIndex TargetPosition { get; set; }
        [Key(5)]
        public int ReportId { get; set; }
        [Key(6)]
        public string TargetName { get; set; }
    }
}
