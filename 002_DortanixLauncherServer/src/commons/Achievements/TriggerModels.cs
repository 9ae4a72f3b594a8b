/*
 * Defines the shared progress model for achievement triggers, plus two simple confederacy triggers
 * built on it. AGenericTrigger is the polymorphic root for both MessagePack (through the Union
 * tags) and MongoDB (as root discriminator), so a list of triggers can hold any registered
 * subtype. Within the class, Progress is raised through SetProgress, which never lowers it, or
 * AddProgress, which only adds non-negative amounts. Both end in CheckIfCompleted, which clamps
 * Progress to Needed and sets Completed. Update copies progress from another instance without
 * touching Needed, and subclasses supply copying, triggering and resetting.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Achievements.Triggers {
    // Don't change the order of UnionAttributes, new entries must be added to the end of the list.
    // Otherwise all saved documents in an env which are not being deleted will no longer map to the proper triggers
    [BsonDiscriminator(RootClass = true)]
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    [Union(0, typeof(CoalitionJoined))]
    [Union(1, typeof(CoalitionLeft))]
    [Union(2, typeof(AllOrNothing))]
    [Union(3, typeof(AssembleCard))]
    [Union(4, typeof(AssembleCardInSlot))]
    [Union(5, typeof(AssembleCardOfRarity))]
    [Union(6, typeof(AttackOutpost))]
    [Union(7, typeof(AttackOutpostOfType))]
    [Union(8, typeof(AttackStation))]
    [Union(9, typeof(BombStation))]
    [Union(10, typeof(BoostOutpost))]
    [Union(11, typeof(ChangeAvatar))]
    [Union(12, typeof(ChangeDockingRestrictions))]
    [Union(13, typeof(ChangeDockingRestrictionsToType))]
    [Union(14, typeof(ChangeTactics))]
    [Union(15, typeof(ClaimConsecutiveLoginRewards))]
    [Union(16, typeof(ClaimHexes))]
    [Union(17, typeof(ClaimLoginReward))]
    [Union(18, typeof(ClientViewModeChange))]
    [Union(19, typeof(CompleteAchievement))]
    [Union(20, typeof(CompleteAchievementInCategory))]
    [Union(21, typeof(CompleteChallenge))]
    [Union(22, typeof(CompleteChallengeInCategory))]
    [Union(23, typeof(CompleteChallengeOfLevel))]
    [Union(24, typeof(CompleteDailyChallenges))]
    [Union(25, typeof(CompleteDailyChallengesAtSameDay))]
    [Union(26, typeof(CompleteAllDailyChallengesAtSameDay))]
    [Union(27, typeof(CompleteDoubleChallenge))]
    [Union(28, typeof(CompleteFleetEvent))]
    [Union(29, typeof(CompleteFleetEventOfLevel))]
    [Union(30, typeof(CompleteMissionOfLevel))]
    [Union(31, typeof(CompleteMissions))]
    [Union(32, typeof(CompleteQuadrupleChallenge))]
    [Union(33, typeof(CompleteRepairMovement))]
    [Union(34, typeof(CompleteStarMission))]
    [Union(35, typeof(CompleteStarMissionOfLevel))]
    [Union(36, typeof(CompleteTripleChallenge))]
    [Union(37, typeof(ConstructBuildings))]
    [Union(38, typeof(ConstructBuildingsOfType))]
    [Union(39, typeof(ConstructBuildingsOfClass))]
    [Union(40, typeof(ConstructBuildingsOfTier))]
    [Union(41, typeof(ConstructionRush))]
    [Union(42, typeof(ConstructOutposts))]
    [Union(43, typeof(ConstructOutpostsOfType))]
    [Union(44, typeof(ConstructStations))]
    [Union(45, typeof(CreateFleetOfType))]
    [Union(46, typeof(DealBombDamage))]
    [Union(47, typeof(DealDamage))]
    [Union(48, typeof(DealDamageAsAttacker))]
    [Union(49, typeof(DealDamageAsDefender))]
    [Union(50, typeof(DealTotalBombDamage))]
    [Union(51, typeof(DealTotalDamage))]
    [Union(52, typeof(DealTotalDamageAsAttacker))]
    [Union(53, typeof(DealTotalDamageAsDefender))]
    [Union(54, typeof(DefeatNpcOfLevel))]
    [Union(55, typeof(DefendSpyAttempt))]
    [Union(56, typeof(DestroyBuildingLevels))]
    [Union(57, typeof(DestroyBuildings))]
    [Union(58, typeof(DestroyBuildingsOfType))]
    [Union(59, typeof(DestroyStation))]
    [Union(60, typeof(DestroyUnit))]
    [Union(61, typeof(DestroyUnitOfType))]
    [Union(62, typeof(DestroyUnitsInCombat))]
    [Union(63, typeof(DestroyUnitsOfTypeInCombat))]
    [Union(64, typeof(DisableOutpost))]
    [Union(65, typeof(DisableOutpostOfType))]
    [Union(66, typeof(DisableStation))]
    [Union(67, typeof(DisbandCard))]
    [Union(68, typeof(DisbandCardInSlot))]
    [Union(69, typeof(DisbandCardOfType))]
    [Union(70, typeof(DisbandCardWithCommandOverhaulCard))]
    [Union(71, typeof(DiscoverMission))]
    [Union(72, typeof(DiscoverSolarFlare))]
    [Union(73, typeof(EquipCardOfGroup))]
    [Union(74, typeof(EstablishCompany))]
    [Union(75, typeof(EstablishCompanyOfType))]
    [Union(76, typeof(ExchangeResources))]
    [Union(77, typeof(GamesCompletedTrigger))]
    [Union(78, typeof(HaveBuildingsOfTypeAtLevel))]
    [Union(79, typeof(HaveBuildingsOfClassAtLevel))]
    [Union(80, typeof(HaveBuildingsOfTierAtLevel))]
    [Union(81, typeof(HaveBuildingsOfClassAndTierAtLevel))]
    [Union(82, typeof(HaveFleetFullyEquipped))]
    [Union(83, typeof(HaveFleets))]
    [Union(84, typeof(HaveFleetsAtLevel))]
    [Union(85, typeof(HaveFullyEquippedStation))]
    [Union(86, typeof(HaveInfluence))]
    [Union(87, typeof(HaveInfluenceInCapital))]
    [Union(88, typeof(HaveLabor))]
    [Union(89, typeof(HaveOrganizationsOfClass))]
    [Union(90, typeof(HaveOrganizationsOfTier))]
    [Union(91, typeof(HaveOrganizationsOfClassAndTier))]
    [Union(92, typeof(HaveOutpostsAtLevel))]
    [Union(93, typeof(HaveResourceProduction))]
    [Union(94, typeof(HaveShipsInFleets))]
    [Union(95, typeof(HaveStationsAtLevel))]
    [Union(96, typeof(JoinAlliance))]
    [Union(97, typeof(LeaveAlliance))]
    [Union(98, typeof(LevelEmpireToLevel))]
    [Union(99, typeof(LootResources))]
    [Union(100, typeof(MovementCompleted))]
    [Union(101, typeof(OneOfMany))]
    [Union(102, typeof(OpenCache))]
    [Union(103, typeof(PlayerReferralTrigger))]
    [Union(104, typeof(ProduceUnits))]
    [Union(105, typeof(ProduceUnitsOfType))]
    [Union(106, typeof(ProduceUnitsOfSize))]
    [Union(107, typeof(RenameStations))]
    [Union(108, typeof(RerollDailyChallenges))]
    [Union(109, typeof(RollDailyChallengeDoubles))]
    [Union(110, typeof(RollDailyChallengeTriples))]
    [Union(111, typeof(RollDailyChallengeQuadruples))]
    [Union(112, typeof(ResetPolicies))]
    [Union(113, typeof(SendMessagesToChannel))]
    [Union(114, typeof(SendResources))]
    [Union(115, typeof(SendResourceAmount))]
    [Union(116, typeof(SpyStations))]
    [Union(117, typeof(UpgradeBuildingToLevel))]
    [Union(118, typeof(UpgradeBuildingOfTypeToLevel))]
    [Union(119, typeof(UpgradeBuildings))]
    [Union(120, typeof(UpgradeBuildingsOfType))]
    [Union(121, typeof(UpgradeBuildingsOfClassToLevel))]
    [Union(122, typeof(UpgradeOutpostToLevel))]
    [Union(123, typeof(UpgradeOutpostOfTypeToLevel))]
    [Union(124, typeof(UpgradeOutposts))]
    [Union(125, typeof(UpgradeOutpostsOfType))]
    [Union(126, typeof(UpgradeStationToLevel))]
    [Union(127, typeof(UseCommodityCardsOfCategory))]
    [Union(128, typeof(WinsAgainstPlayers))]
    [Union(129, typeof(WinsAsAttackerAgainstPlayers))]
    [Union(130, typeof(WinsAsDefender))]
    [Union(131, typeof(WinsUsingTactic))]
    [Union(132, typeof(DefeatSpecificNpc))]
    [Union(133, typeof(DefeatSpecificNpcWithCombatType))]
    public abstract class AGenericTrigger {
        #region Fields
        // Completed is recomputed by CheckIfCompleted and copied across by Update; combined
        // triggers such as AllOrNothing read it from their children.
        [Key(0)] public bool Completed { get; set; } // When an achievement is complete, its completed flag is set to true
        // Needed is the target for Progress; it is set by the constructor and is not changed by
        // Update or the progress methods. EmpireAchievement sums it over all triggers as the
        // denominator of its progress ratio.
        [Key(1)] public int Needed { get; set; } // The required amount of progress
        // Once CheckIfCompleted has run, Progress is no greater than Needed, which keeps
        // EmpireAchievement.GetProgress at or below 1.
        [Key(2)] public int Progress { get; set; } // The progress in a PlayerAchievement
        #endregion Fields
        #region Constructors
        protected AGenericTrigger() { }
        protected AGenericTrigger(int needed) { this.Needed = needed; }
        #endregion Constructors
        #region Methods
        // Takes Completed and Progress from other but keeps this instance's Needed;
        // ACombinedTrigger overrides this to also update its children pairwise by index.
        public virtual void Update(AGenericTrigger other) {
            this.Completed = other.Completed;
            this.Progress = other.Progress;
        }

        /// <summary>
        /// Sets the progress, ignores the value if it's smaller than the progress already registered
        /// </summary>
        /// <param name="value"></param>
        protected bool SetProgress(int value = 0) {
            // Equal values also pass, so setting the same value again still returns true and
            // re-runs the completion check. With Progress 4 and Needed 5, SetProgress(3) returns
            // false and changes nothing, while SetProgress(7) stores 7, which the check then
            // clamps to 5 and marks completed.
            if (Progress <= value) {
                Progress = value;
                CheckIfCompleted();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Increments the value by the given amount >= 0
        /// </summary>
        /// <param name="value"></param>
        protected bool AddProgress(int value = 1) {
            // Negative amounts are refused and return false, so AddProgress can never lower
            // Progress; an amount of 0 returns true and only re-runs the completion check.
            if (value < 0) {
                return false;
            }
            Progress += value;
            CheckIfCompleted();
            return true;
        }
        // Also sets Completed back to false when Progress is below Needed, so completion is
        // derived from the current values each time rather than latched.
        public void CheckIfCompleted() {
            if (Progress >= Needed) {
                // With Needed 5, adding 3 to a Progress of 4 leaves Progress at 5 rather than 7;
                // with Needed 0, any call completes the trigger.
                Progress = Needed;
                this.Completed = true;
            } else {
                this.Completed = false;
            }
        }
        // EmpireAchievement and ACombinedTrigger call this on template triggers to give each new
        // instance its own trigger objects; the subclasses here return new instances built through
        // their copy constructors.
        public abstract AGenericTrigger GetCopy();

        // Receives a player action; ACombinedTrigger implements this by throwing
        // NotImplementedException, and AllOrNothing instead decides from its children's Completed
        // flags.
        public abstract bool Trigger(IPlayerActionDetails context);

        // ACombinedTrigger's version clears its own Completed flag and resets every child, leaving
        // its own Progress unchanged.
        public abstract void Reset();

        public virtual string LocalizedSubString() => string.Empty;
        #endregion Methods
    }

    /// <summary>
    /// The type argument JoinCoalition selects the action details this trigger is built for;
    /// CoalitionLeft below does the same with LeaveCoalition.
    /// </summary>
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CoalitionJoined : ASimpleTrigger<JoinCoalition> {
        /// <summary>
        /// The parameterless constructor creates an empty instance for restoring stored triggers,
        /// while the copy constructor hands all state to the base copy constructor.
        /// </summary>
        public CoalitionJoined() { }
        public CoalitionJoined(CoalitionJoined other) : base(other) { }
        public override AGenericTrigger GetCopy() => new CoalitionJoined(this);
        public override string ToString() => "Create or join a confederacy";
    }

    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CoalitionLeft : ASimpleTrigger<LeaveCoalition> {
        public CoalitionLeft() { }
        public CoalitionLeft(CoalitionLeft other) : base(other) { }
        public override AGenericTrigger GetCopy() => new CoalitionLeft(this);
        public override string ToString() => "Leave a confederacy";
    }
}
