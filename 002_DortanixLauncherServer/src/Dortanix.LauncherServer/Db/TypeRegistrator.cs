/*
 * Sets up how the server's game objects are stored in MongoDB. RegisterClassMaps passes each
 * listed type to TryRegisterClassMap with a callback that calls the driver's AutoMap, so every
 * type gets the convention-based mapping and none is given member-by-member settings here. The
 * types are grouped by game area, from players and empires through movers, notifications, combat,
 * rewards and entity conditions, and no group depends on another. RegisterTriggers runs once after
 * the last map. The driver builds a type's map the first time it reads, writes or looks up that
 * type, so this method belongs in startup, before any of these types go through a collection.
 */
using MongoDB.Bson.Serialization;
using Dortanix.Achievements;
using Dortanix.Achievements.Triggers;
using Dortanix.Attributes.Cards;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.ClientObjects.Alliances;
using Dortanix.ClientObjects.Notifications;
using Dortanix.ClientObjects.UpdateBundles;
using Dortanix.Commons;
using Dortanix.Commons.Board;
using Dortanix.Commons.ClientObjects.Alliances;
using Dortanix.Commons.ClientObjects.Cards;
using Dortanix.Commons.ClientObjects.Claims;
using Dortanix.Commons.ClientObjects.Players;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Entities.Caches.Claimed;
using Dortanix.Commons.Entities.Detection;
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Commons.Entities.PointsOfInterest;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using Dortanix.DailyChallenges;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Outposts.FixedOutposts;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using Dortanix.Messages;
using Dortanix.Players.Profile;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.ClientObjects.Coalitions;
using Dortanix.Shared.Commons.ClientObjects.Requests;
using Dortanix.Shared.Commons.Commodities;
using Dortanix.Shared.Commons.CombatSystem.Actors.Empires;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Combat;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using Dortanix.Shared.Commons.DailyChallenges;
using Dortanix.Shared.Commons.Detection;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Combat;
using Dortanix.Shared.Commons.Entities.Empires;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Entities.GameInformation;
using Dortanix.Shared.Commons.Entities.GlobalInventory;
using Dortanix.Shared.Commons.Entities.PointsOfInterest;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using Dortanix.Shared.Commons.FleetCaps;
using Dortanix.Shared.Commons.GameMessages;
using Dortanix.Shared.Commons.LoginRewards;
using Dortanix.Shared.Commons.Players.Profile;
using Dortanix.Shared.Commons.PremiumSubscription;

namespace Dortanix
{
    public static partial class TypeRegistrator
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the registrations it triggers. A
        /// second call passes the same types again, so whether repeating it is harmless depends on
        /// TryRegisterClassMap and not on anything in this method.
        /// </summary>
        public static void RegisterClassMaps()
        {
            // Player
            TryRegisterClassMap<Player>(cm =>
            {
                // The block body has the same effect as the one-line lambdas below. Because
                // AutoMap runs first, any setting added after it inside this block would adjust
                // the mapping it produced. By the driver's convention a member named Id, id or _id
                // becomes the document's _id.
                cm.AutoMap();
            });

            // Empire
            TryRegisterClassMap<Empire>(cm => cm.AutoMap());
            // Each type needs its own entry. Automapping a class does not register the classes of
            // its members; those get an automatic map only when the driver first meets them.
            TryRegisterClassMap<AEmpire>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceEmpire>(cm => cm.AutoMap());
            // AutoMap maps public fields and public read-write properties, using each member's
            // name as the element name unless a registered convention or a Bson attribute on the
            // class changes it. A property named Level, for example, would be stored as "Level".
            // Renaming such a member therefore changes the stored name, and existing documents
            // would no longer fill it.
            TryRegisterClassMap<LevelDefinition>(cm => cm.AutoMap());

            // Outpost
            TryRegisterClassMap<Outpost>(cm => cm.AutoMap());

            // Detection
            TryRegisterClassMap<ScanProbe>(cm => cm.AutoMap());
            // Member-level tweaks such as BsonIgnore, BsonElement or BsonId are read from the
            // classes themselves during AutoMap. That is why the callbacks here can all be
            // identical.
            TryRegisterClassMap<StationVisionProvider>(cm => cm.AutoMap());

            // Structures
            TryRegisterClassMap<SuperStructure>(cm => cm.AutoMap());

            // Fleet caps
            TryRegisterClassMap<FleetCapProvider>(cm => cm.AutoMap());

            // Achievements
            TryRegisterClassMap<AchievementProfile>(cm => cm.AutoMap());
            // When a document is read back, a stored element with no matching mapped member makes
            // deserialization throw, unless the class map is set to ignore extra elements by
            // attribute or convention. Removing a member from one of these classes can therefore
            // break reading older documents.
            TryRegisterClassMap<EmpireAchievement>(cm => cm.AutoMap());
            TryRegisterClassMap<Achievement>(cm => cm.AutoMap());

            // Player Preferences
            TryRegisterClassMap<PlayerPreferences>(cm => cm.AutoMap());

            // Daily Challenges
            TryRegisterClassMap<EmpireDailyChallenge>(cm => cm.AutoMap());
            // A mapped member whose element is missing from a stored document is simply not set.
            // It keeps whatever value the constructor or an initializer gave it, and reading does
            // not fail.
            TryRegisterClassMap<DailyChallengeProfile>(cm => cm.AutoMap());
            TryRegisterClassMap<DailyChallenge>(cm => cm.AutoMap());

            // Local Inventory
            TryRegisterClassMap<CardEntry>(cm => cm.AutoMap());

            // Alliance
            TryRegisterClassMap<Alliance>(cm => cm.AutoMap());
            // Packet and info classes are mapped the same way as stored entities. Any type with a
            // map here can be written by the driver, whether or not it is ever kept in its own
            // collection.
            TryRegisterClassMap<AllianceInfo>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceMember>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceInvitation>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceInvitePacket>(cm => cm.AutoMap());
            TryRegisterClassMap<LeavingAlliancePacket>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceMemberInfo>(cm => cm.AutoMap());
            // Enum-typed members in these classes are stored as their numeric values by the
            // driver's default. Reordering or inserting enum values changes what already-stored
            // numbers mean.
            TryRegisterClassMap<AllianceRole>(cm => cm.AutoMap());

            //Coalition
            TryRegisterClassMap<Coalition>(cm => cm.AutoMap());
            // By convention the discriminator a class writes is its simple class name, stored
            // under "_t". It is written when an instance is saved through a member declared with a
            // different type. Renaming a class changes what new documents record and what older
            // ones must match.
            TryRegisterClassMap<CoalitionMemberSuggestion>(cm => cm.AutoMap());
            TryRegisterClassMap<CoalitionInvitePacket>(cm => cm.AutoMap());

            // Points of Interest
            TryRegisterClassMap<ObservedOutpost>(cm => cm.AutoMap());

            // Points of Interest: Outpost Types
            TryRegisterClassMap<Fortress>(cm => cm.AutoMap());
            // The outpost kinds are each registered up front. A stored value whose discriminator
            // names a class the driver does not yet know cannot be read, and registering the class
            // is what makes its discriminator known before the first read.
            TryRegisterClassMap<HabitationDome>(cm => cm.AutoMap());
            TryRegisterClassMap<HeavyShipConstructionArray>(cm => cm.AutoMap());
            TryRegisterClassMap<MiningColony>(cm => cm.AutoMap());
            TryRegisterClassMap<MiningFacility>(cm => cm.AutoMap());
            TryRegisterClassMap<MissileBattery>(cm => cm.AutoMap());
            TryRegisterClassMap<LogisticsHub>(cm => cm.AutoMap());
            TryRegisterClassMap<CapitalShipAssembly>(cm => cm.AutoMap());
            TryRegisterClassMap<Scanner>(cm => cm.AutoMap());
            TryRegisterClassMap<Stargate>(cm => cm.AutoMap());
            TryRegisterClassMap<SupplyDepot>(cm => cm.AutoMap());
            TryRegisterClassMap<CommerceHub>(cm => cm.AutoMap());
            TryRegisterClassMap<TradingPort>(cm => cm.AutoMap());

            // Events: Movers
            TryRegisterClassMap<SimpleMover>(cm => cm.AutoMap());
            // Same rule as the outpost kinds: any mover class that may come back through a wider
            // declared type needs its own line here so its discriminator resolves on read.
            TryRegisterClassMap<Deployment>(cm => cm.AutoMap());
            TryRegisterClassMap<Assault>(cm => cm.AutoMap());
            TryRegisterClassMap<Raid>(cm => cm.AutoMap());
            TryRegisterClassMap<Scan>(cm => cm.AutoMap());
            TryRegisterClassMap<SabotageStation>(cm => cm.AutoMap());
            TryRegisterClassMap<CompleteEvent>(cm => cm.AutoMap());
            TryRegisterClassMap<CompleteMission>(cm => cm.AutoMap());
            // Written in full so it binds to the Movers type, whatever the other imported
            // namespaces also declare under the same short name.
            TryRegisterClassMap<Dortanix.Commons.Events.Movers.CompleteStarMission>(cm => cm.AutoMap());
            TryRegisterClassMap<BuildStation>(cm => cm.AutoMap());
            TryRegisterClassMap<BuildAllianceStation>(cm => cm.AutoMap());
            TryRegisterClassMap<BuildOutpost>(cm => cm.AutoMap());
            TryRegisterClassMap<OutpostUpgrade>(cm => cm.AutoMap());
            TryRegisterClassMap<ReturnMove>(cm => cm.AutoMap());
            TryRegisterClassMap<ReturnWithCargo>(cm => cm.AutoMap());
            TryRegisterClassMap<Freight>(cm => cm.AutoMap());
            TryRegisterClassMap<ReturnFromFreight>(cm => cm.AutoMap());
            TryRegisterClassMap<ReturnWithMaterials>(cm => cm.AutoMap());
            TryRegisterClassMap<FakeAttackMover>(cm => cm.AutoMap());
            TryRegisterClassMap<Sabotage>(cm => cm.AutoMap());
            // Fully qualified for the same reason as CompleteStarMission: the short name would
            // otherwise be resolved against every imported namespace.
            TryRegisterClassMap<Dortanix.Commons.Events.Movers.BoostOutpost>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceAssault>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceBuildStation>(cm => cm.AutoMap());
            TryRegisterClassMap<Mission>(cm => cm.AutoMap());
            TryRegisterClassMap<StarMission>(cm => cm.AutoMap());
            TryRegisterClassMap<ResourceRangeReward>(cm => cm.AutoMap());
            TryRegisterClassMap<MovementEvent>(cm => cm.AutoMap());
            TryRegisterClassMap<BuildingProductionEvent>(cm => cm.AutoMap());
            TryRegisterClassMap<UnitProductionEvent>(cm => cm.AutoMap());
            TryRegisterClassMap<StationSabotageEffect>(cm => cm.AutoMap());
            TryRegisterClassMap<MovementDeparture>(cm => cm.AutoMap());

            // Events: Notifications
            TryRegisterClassMap<PersistentNotification>(cm => cm.AutoMap());
            // A new notification class saved through a wider declared type needs a line in this
            // list. Writing it would still succeed, because the driver automaps on first write.
            // Reading it back in a fresh process, before anything has written one, would fail on
            // the unknown discriminator.
            TryRegisterClassMap<AllianceConstructsFobGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<YouHaveSabotagedAStationNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<YouHaveSabotagedAnOutpostNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<YouHaveAttackedAStationNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<UnitProductionInterruptedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<TutorialSequenceNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<TutorialAchievementProgressedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<TutorialAchievementCompletedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<SupplyCacheReceivedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<StationWarehouseFullNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<StationOutOfSupplyNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<StationHasBeenSabotagedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<StationHasBeenDestroyedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<StationHasBeenAttackedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<SolarFlareFinishedBySomeoneNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<SolarFlareExpiredNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<SolarFlareDiscoveredNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<ResourceStreamInterruptedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<ProgressRewardUnlockedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<PremiumTimeExpiringSoonNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<PolicyUpgradeCompletedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<PolicyCanBeUpgradedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<PlayerAppliedToAllianceNotification>(cm => cm.AutoMap());
            // Order within this list carries no meaning for the mapping itself. The entries are
            // independent AutoMap calls, so reordering lines does not change how any single class
            // is stored.
            TryRegisterClassMap<PinnedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<PinnedDailyChallengeProgressedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<PinnedAchievementProgressedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<OutpostHasBeenSabotagedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<OneOfYourStationsHasBeenSpiedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<NewWelcomeRewardCanBeClaimedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<NewDailyChallengesAvailableNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<MissionCacheReceivedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<MemberLeavesAllianceNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<MemberKickedFromAllianceNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<MemberJoinsAllianceNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<IncomingSabotageNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<IncomingAttackNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<FobJumpedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<FobIsJumpingNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<FobDestroyedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<FobBuiltNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<FobBuildScheduledNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<EmptyBuildingQueueNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<CommodityProductionAvailableNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<CommodityCacheReceivedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<DailyRewardsUnlockedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<DailyChallengeCompletedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<DailyChallengeCacheReceivedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceUpgradesOuterShellGlobalNotification>(cm => cm.AutoMap());
            // Null reference members of these classes are stored as BSON null by the driver's
            // default, not left out. A reader gets null back rather than a missing element.
            TryRegisterClassMap<AllianceStationBuildScheduledNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceMovementScheduledNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceMovementCompletedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceMovementCancelledNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceLostDysonSphereGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceLosesGtNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceLeavesCoalitionNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceLeavesCoalitionGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceJoinsCoalitionNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceJoinsCoalitionGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceFobDestroyedGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceCapturesGtNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceCapturedGtGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceCapturedDysonSphereGlobalNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceBuildsAllianceStationNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<AchievementCompletedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<CachePersistentNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<RewardDepositedNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<EmpireCapturedGtNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<EmpireLosesGtNotification>(cm => cm.AutoMap());
            // Every class in this group is mapped by convention alone. A member needing a custom
            // serializer would have to get it from an attribute on the class, because nothing here
            // sets one.
            TryRegisterClassMap<ModeratorWarningNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<ModeratorCensoredEmpireNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<ModeratorCensoredStationsNotification>(cm => cm.AutoMap());
            TryRegisterClassMap<ModeratorMutedNotification>(cm => cm.AutoMap());

            // Events: Caches
            TryRegisterClassMap<ACache>(cm => cm.AutoMap());
            // Cache classes follow the same discriminator rule. A cache held through a wider
            // declared type is restored as its concrete class only if that class is known by the
            // time of the read.
            TryRegisterClassMap<ClaimedCache>(cm => cm.AutoMap());
            TryRegisterClassMap<RandomCache>(cm => cm.AutoMap());
            TryRegisterClassMap<CardCache>(cm => cm.AutoMap());
            TryRegisterClassMap<CardReceivedInfo>(cm => cm.AutoMap());

            // Events: Cards
            TryRegisterClassMap<CardLoad>(cm => cm.AutoMap());

            // Claims
            TryRegisterClassMap<ClaimProvider>(cm => cm.AutoMap());
            // To read an instance back, AutoMap also decides how it is created. It uses a
            // parameterless constructor, or one whose parameters match mapped members by
            // convention. A class with neither fails on read, not on write.
            TryRegisterClassMap<ClaimUpdatePacket>(cm => cm.AutoMap());
            TryRegisterClassMap<ClaimPlayerUpdatePacket>(cm => cm.AutoMap());

            // Measurements
            TryRegisterClassMap<SectorInfo>(cm => cm.AutoMap());
            TryRegisterClassMap<GameServerStats>(cm => cm.AutoMap());

            // Requests
            TryRegisterClassMap<StationSettings>(cm => cm.AutoMap());

            // Messages
            TryRegisterClassMap<MessageHeader>(cm => cm.AutoMap());
            // Message and report header classes are registered separately from the message
            // classes. Each class's stored shape comes from its own public members, so adding a
            // member to one changes only that class's documents.
            TryRegisterClassMap<AbstractMessage>(cm => cm.AutoMap());
            TryRegisterClassMap<CombatReport>(cm => cm.AutoMap());
            TryRegisterClassMap<StationCombatReportHeader>(cm => cm.AutoMap());
            TryRegisterClassMap<SpyReport>(cm => cm.AutoMap());
            TryRegisterClassMap<SpyReportHeader>(cm => cm.AutoMap());
            TryRegisterClassMap<SabotageReportHeader>(cm => cm.AutoMap());

            // Combat
            TryRegisterClassMap<CombatParticipants>(cm => cm.AutoMap());
            // Collections inside these classes are stored as BSON arrays of their elements. Each
            // element is mapped by its own class's map, registered here or created automatically
            // on first use.
            TryRegisterClassMap<CombatParticipant>(cm => cm.AutoMap());

            // Combat: Phased
            TryRegisterClassMap<AssaultPhase>(cm => cm.AutoMap());
            // The phase classes are mapped independently of the combat classes below. A phase
            // stored inside a combat document uses the phase's own map, not the outer class's.
            TryRegisterClassMap<RaidPhase>(cm => cm.AutoMap());
            TryRegisterClassMap<SabotagePhase>(cm => cm.AutoMap());


            // Combat: Combat
            TryRegisterClassMap<AssaultCombat>(cm => cm.AutoMap());
            TryRegisterClassMap<RaidCombat>(cm => cm.AutoMap());

            // Combat: Actors: Units
            TryRegisterClassMap<ACombatUnit>(cm => cm.AutoMap());
            // The combat unit classes are listed individually so each has its discriminator
            // registered. A unit stored through a member of a wider type is then restored as its
            // own class.
            TryRegisterClassMap<FleetCombatUnit>(cm => cm.AutoMap());
            TryRegisterClassMap<BomberCombatUnit>(cm => cm.AutoMap());
            TryRegisterClassMap<HangarCombatUnit>(cm => cm.AutoMap());
            TryRegisterClassMap<StationCaptureUnit>(cm => cm.AutoMap());

            // Combat: Actors: Structures
            TryRegisterClassMap<ACombatStructure>(cm => cm.AutoMap());

            // Combat: Actors: Structures: Outposts
            TryRegisterClassMap<CombatOutpost>(cm => cm.AutoMap());
            TryRegisterClassMap<CombatLogisticsHub>(cm => cm.AutoMap());
            TryRegisterClassMap<CombatMissileBattery>(cm => cm.AutoMap());

            // Combat: Actors: Structures: Stations
            TryRegisterClassMap<CombatStation>(cm => cm.AutoMap());

            // Combat: Combat: Results
            TryRegisterClassMap<ACombatResult>(cm => cm.AutoMap());
            // Result and sabotage-target classes get plain AutoMap like the rest. Any computed,
            // get-only property they expose is not written unless a constructor or attribute makes
            // the driver map it.
            TryRegisterClassMap<AssaultCombatResult>(cm => cm.AutoMap());
            TryRegisterClassMap<RaidCombatResult>(cm => cm.AutoMap());
            TryRegisterClassMap<SabotageResult>(cm => cm.AutoMap());
            TryRegisterClassMap<StationSabotageTarget>(cm => cm.AutoMap());
            TryRegisterClassMap<OutpostSabotageTarget>(cm => cm.AutoMap());
            TryRegisterClassMap<StationCaptureStatus>(cm => cm.AutoMap());

            // Points Of Interest
            TryRegisterClassMap<APointOfInterest>(cm => cm.AutoMap());
            // Battle entries are mapped one by one. A stored battle whose discriminator names one
            // of them can only be read once this line has run.
            TryRegisterClassMap<NotableBattle>(cm => cm.AutoMap());
            TryRegisterClassMap<TopBattle>(cm => cm.AutoMap());
            TryRegisterClassMap<TopRecentBattle>(cm => cm.AutoMap());
            TryRegisterClassMap<DestroyedStation>(cm => cm.AutoMap());

            //Commodities
            TryRegisterClassMap<CommodityProfile>(cm => cm.AutoMap());
            TryRegisterClassMap<Commodity>(cm => cm.AutoMap());

            //Rewards
            TryRegisterClassMap<ProgressionRewardProfile>(cm => cm.AutoMap());
            // Profile classes in this group use the same _id convention as Player. Whichever
            // member is named Id becomes the document key, so renaming it changes which value
            // identifies the document.
            TryRegisterClassMap<PremiumSubscriptionProfile>(cm => cm.AutoMap());
            TryRegisterClassMap<LoginRewardProfile>(cm => cm.AutoMap());

            //Cards
            TryRegisterClassMap<AttachedCard>(cm => cm.AutoMap());

            //New Player Requests
            TryRegisterClassMap<ConstructionRequest>(cm => cm.AutoMap());
            // Request classes are registered even though they travel as requests. Once mapped,
            // they can be embedded in or saved as documents like any entity.
            TryRegisterClassMap<UnitProductionRequest>(cm => cm.AutoMap());
            TryRegisterClassMap<ForwardBaseJumpRequest>(cm => cm.AutoMap());

            //Additional Entities
            TryRegisterClassMap<ResourceHandler>(cm => cm.AutoMap());

            //New Achievements
            TryRegisterClassMap<MissionHint>(cm => cm.AutoMap());
            TryRegisterClassMap<CompleteMissions>(cm => cm.AutoMap());

            // The two lines here and the next pair sit outside any labelled group. Their placement
            // has no effect, since every call is independent.
            TryRegisterClassMap<SuperStructurePowerUp>(cm => cm.AutoMap());
            TryRegisterClassMap<GameInfo>(cm => cm.AutoMap());

            TryRegisterClassMap<RulesetHeader>(cm => cm.AutoMap());
            TryRegisterClassMap<UpdateCollection>(cm => cm.AutoMap());

            //effects
            TryRegisterClassMap<SerializedEffect>(cm => cm.AutoMap());
            // Effects go through the same convention-based mapping. SerializedEffect's stored form
            // is exactly its public members as AutoMap sees them.
            TryRegisterClassMap<EffectProvider>(cm => cm.AutoMap());

            //entity conditions
            TryRegisterClassMap<OperationCondition>(cm => cm.AutoMap());
            // Each condition class needs its own entry. Condition objects read back through a
            // wider declared type are restored as the right class only if their discriminator is
            // already known.
            TryRegisterClassMap<NpcTargetCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<StationTypeRestriction>(cm => cm.AutoMap());
            TryRegisterClassMap<OutpostAugmentationCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<OutpostHealthAugmentationCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<UnitRoleCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<LevelCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<TargetCellOwnerRelationCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<CellOwnerRelationCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<DefenderCondition>(cm => cm.AutoMap());
            TryRegisterClassMap<BuildingLevelCondition>(cm => cm.AutoMap());

            //misc
            TryRegisterClassMap<LoginReward>(cm => cm.AutoMap());
            // Both of these go through the same AutoMap path; nothing in this group sets a custom
            // id, element name or serializer.
            TryRegisterClassMap<ServerPurchaseProfile>(cm => cm.AutoMap());

            //v2
            TryRegisterClassMap<AScheduledAllianceOperation>(cm => cm.AutoMap());
            // The scheduled-operation classes are listed separately for the same discriminator
            // reason as the movers. AllianceAssaultOperation and AllianceBuildStationOperation are
            // distinct entries from the AllianceAssault and AllianceBuildStation movers above.
            TryRegisterClassMap<AllianceAssaultOperation>(cm => cm.AutoMap());
            TryRegisterClassMap<AllianceBuildStationOperation>(cm => cm.AutoMap());
            TryRegisterClassMap<PolicyProfile>(cm => cm.AutoMap());
            TryRegisterClassMap<VanityItemProfile>(cm => cm.AutoMap());
            TryRegisterClassMap<SupplyOfferProfile>(cm => cm.AutoMap());

            // Called once, after every map above. Anything it registers comes after these class
            // maps are in place.
            RegisterTriggers();
        }
    }
}
