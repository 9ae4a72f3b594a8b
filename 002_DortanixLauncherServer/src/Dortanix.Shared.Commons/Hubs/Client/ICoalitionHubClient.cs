/*
 * Declares the callbacks a server can invoke on connected clients, with one interface per game
 * area, and every interface extends IHubClient. Each method returns Task and carries one of three
 * things: a whole updated object, a batch of objects, or ids plus a new value. Many areas pair an
 * add method that takes full models with a remove method that takes only ids, so receivers match
 * removals against objects they got earlier. Interfaces hold no state and impose no call order.
 */
using Dortanix.Entities.Coalitions;
using System.Threading.Tasks;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    /// <summary>
    /// Only an added coalition arrives as a full Coalition; every later change sends the coalition
    /// id plus the single value that changed.
    /// </summary>
    public interface ICoalitionHubClient : IHubClient
    {
        Task OnCoalitionAdded(Coalition coalition);
        Task OnCoalitionRemoved(int coalitionId);
        /// <summary>
        /// Members are identified by alliance id, so a coalition's membership is a group of
        /// alliances; joined, left and leader changes all share the (coalitionId, allianceId)
        /// shape.
        /// </summary>
        Task OnCoalitionMemberJoined(int coalitionId, int allianceId);
        Task OnCoalitionMemberLeft(int coalitionId, int allianceId);
        Task OnCoalitionLeaderChanged(int coalitionId, int allianceId);
        /// <summary>
        /// Size is sent as its own value rather than left to be counted from join and leave calls.
        /// </summary>
        Task OnCoalitionSizeChanged(int coalitionId, int size);
        Task OnCoalitionVictoryPointsUpdated(int coalitionId, int victoryPoints);
        /// <summary>
        /// Each call passes a whole array of suggestions for one coalition, not single additions or
        /// removals.
        /// </summary>
        Task OnCoalitionMemberSuggestionsUpdated(int coalitionId, CoalitionMemberSuggestion[] suggestions);
        Task OnCoalitionNameUpdated(int coalitionId, string name);
    }

    /// <summary>
    /// Profile interfaces like this one push one whole object per change with no id beside it, so
    /// identity must come from the object itself.
    /// </summary>
    public interface ICommodityProfileHubClient : IHubClient
    {
        Task OnCommodityProfileUpdated(Dortanix.Shared.Commons.Commodities.CommodityProfile profile);
    }

    public interface IDailyChallengeHubClient : IHubClient
    {
        Task OnEmpireDailyChallengeProfileUpdated(Dortanix.Shared.Commons.Networking.Responses.EmpireChallengeProfileUpdatedResponse response);
    }

    public interface IEmpireChargeProfileHubClient : IHubClient
    {
        Task OnEmpireChargeProfileChanged(Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile profile);
    }

    /// <summary>
    /// Empire additions arrive as a batch of AEmpireDataModel; most later updates name one empire
    /// by int id plus the new value.
    /// </summary>
    public interface IEmpireHubClient : IHubClient
    {
        Task OnEmpiresAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.AEmpireDataModel> empires);
        Task OnEmpireRemoved(int empireId);
        Task OnEmpireCapitalSet(int empireId, int stationId, bool isChangeAllowed);
        Task OnEmpireInfluenceAdded(int empireId, double influence);
        Task OnEmpireInfrastructurePointsBaseUpdated(int empireId, double pointsBase);
        Task OnEmpireInfrastructureFromAchievementsUpdated(int empireId, double pointsFromAchievement);
        Task OnEmpireInfrastructurePointsSpent(int id, double infrastructurePointsSpent);
        /// <summary>
        /// Passed as a double rather than an int, so fractional amounts can travel and not only
        /// whole counts; the boost update below has the same shape.
        /// </summary>
        Task OnEmpireOperativeAmountUpdated(int empireId, double operativesWithProgress);
        Task OnEmpireBoostAmountUpdated(int empireId, double boostsWithProgress);
        Task OnEmpireLevelUp(int empireId, int level);
        Task OnEmpireFleetCapChanged(int empireId, Dortanix.Shared.Commons.FleetCaps.FleetCapProvider fleetCapProvider);
        /// <summary>
        /// Takes an ISet of empire ids, so one call can switch many empires at once, and each id
        /// appears at most once.
        /// </summary>
        Task OnEmpireProtectionDisabled(System.Collections.Generic.ISet<int> empireIds);
        Task OnEmpireProtectionEnabled(System.Collections.Generic.ISet<int> empireIds);
        /// <summary>
        /// The reserved amount and the time it is released travel together in one update rather
        /// than in two separate calls.
        /// </summary>
        Task OnEmpireInfrastructurePointsReservedUpdated(int empireId, double reservedPoints, System.DateTime releaseTime);
        Task OnEmpirePrestigeModified(int empireId, int prestige);
        /// <summary>
        /// Unlike the other empire updates, this one has no separate empire id and sends the whole
        /// EmpireInformationProfile.
        /// </summary>
        Task OnEmpireDescriptionChanged(Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile profile);
    }

    /// <summary>
    /// Fleets are mostly sent in batches: additions and the full list as FleetDataModel sequences,
    /// removals and moves as int id arrays.
    /// </summary>
    public interface IFleetHubClient : IHubClient
    {
        Task OnFleetCardAdded(int fleetId, Dortanix.Attributes.Cards.AttachedCard attachedCard);
        Task OnFleetCardRemoved(int fleetId, Dortanix.Attributes.Cards.AttachedCard cardRemoved);
        /// <summary>
        /// This method and OnFleetsAdded take the same parameter type, so only the method called
        /// tells the receiver whether the list replaces or extends what it holds.
        /// </summary>
        Task OnAllFleetsReceived(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel> fleets);
        Task OnFleetExperienceAwarded(int fleetId, int fleetLevel, int fleetExperience);
        /// <summary>
        /// Ids and positions travel as two separate arrays, so pairing them by index is a
        /// convention the signature itself does not enforce.
        /// </summary>
        Task OnFleetPositionChanged(int[] fleetIds, HexIndex[] newPositions);
        Task OnFleetSizeChanged(int fleetId, int newSize);
        /// <summary>
        /// Many fleets can switch to one supplier station in a single call.
        /// </summary>
        Task OnFleetSupplierChanged(int[] fleetIds, int stationId);
        Task OnFleetsRemoved(int[] fleetIds);
        Task OnFleetsAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel> fleets);
        Task OnSentHome(int fleetId);
        Task OnFleetRenamed(int fleetId, string fleetName);
        /// <summary>
        /// Sends the whole changed FleetDataModel rather than an id plus the new type.
        /// </summary>
        Task OnFleetTypeChanged(Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel changedFleet);
    }

    /// <summary>
    /// OnTimeSet and OnMidnight carry no arguments, so the call itself is the whole signal and any
    /// data must come from another call.
    /// </summary>
    public interface IGameStateHubClient : IHubClient
    {
        Task OnGameEnded(Dortanix.Shared.Commons.Entities.GameInformation.GameInfo gameInfo);
        Task OnTimeSet();
        Task OnMidnight();
        Task OnRequestDisconnect(ClientDisconnectedReason reason);
    }

    public interface IGlobalInventoryHubClient : IHubClient
    {
        Task OnPlatUpdated();
    }

    public interface IJsonFileHubClient : IHubClient
    {
        Task OnJsonFilesChanged(Dortanix.Commons.Rules.RulesetHeaderModel rulesetHeader);
    }

    public interface ILocalInventoryHubClient : IHubClient
    {
        /// <summary>
        /// The dictionary is keyed by card id with an amount per key, e.g. {7: 2} names two of card
        /// 7; OnCardsRemoved uses the same shape.
        /// </summary>
        Task OnCardsReceived(int empireId, System.Collections.Generic.Dictionary<int, int> amountByCardId);
        Task OnCardsRemoved(int empireId, System.Collections.Generic.Dictionary<int, int> amountByCardId);
        /// <summary>
        /// Has no arguments, so the call alone signals the event.
        /// </summary>
        Task OnCacheReceived();
        Task OnCacheClaimed(Dortanix.Commons.Entities.Caches.Claimed.ClaimedCache cache);
        Task OnAllCachesClaimed(System.Collections.Generic.IEnumerable<Dortanix.Commons.Entities.Caches.Claimed.ClaimedCache> caches);
    }

    public interface ILoginRewardHubClient : IHubClient
    {
        Task OnLoginRewardProfileUpdated(Dortanix.Shared.Commons.LoginRewards.LoginRewardProfile profile);
    }

    /// <summary>
    /// Receive and remove both come in single and array forms; edits send the whole MapPin, while
    /// removals send only ids.
    /// </summary>
    public interface IMapPinHubClient : IHubClient
    {
        Task OnMapPinReceived(Dortanix.Shared.Commons.Entities.MapPins.MapPin mapPin);
        Task OnMapPinsReceived(Dortanix.Shared.Commons.Entities.MapPins.MapPin[] mapPin);
        Task OnMapPinRemoved(int mapPinId);
        Task OnMapPinsRemoved(int[] mapPinIds);
        Task OnMapPinEdited(Dortanix.Shared.Commons.Entities.MapPins.MapPin mapPin);
    }

    /// <summary>
    /// Combat, sabotage and spy report headers each have their own method and header type, and a
    /// full combat report has a separate method again.
    /// </summary>
    public interface IMessageHubClient : IHubClient
    {
        Task OnMessageReceived(Dortanix.Messages.MessageHeader header);
        /// <summary>
        /// Deletion sends the full MessageHeader rather than just an id.
        /// </summary>
        Task OnMessageDeleted(Dortanix.Messages.MessageHeader deletedHeader);
        Task OnCombatReportReceived(Dortanix.Commons.Entities.Messages.CombatReport report);
        Task OnCombatReportHeaderAdded(Dortanix.Shared.Commons.Networking.DataModels.ReportHeaderDataModel header);
        Task OnSabotageReportHeaderAdded(Dortanix.Shared.Commons.GameMessages.SabotageReportHeader header);
        Task OnSpyReportHeaderAdded(Dortanix.Shared.Commons.GameMessages.SpyReportHeader header);
    }

    /// <summary>
    /// Hints are updated with full objects but removed by int id.
    /// </summary>
    public interface IMissionDetectionHubClient : IHubClient
    {
        Task OnMissionHintsUpdated(System.Collections.Generic.IEnumerable<Dortanix.Commons.Board.MissionHint> hints);
        Task OnMissionHintsRemoved(System.Collections.Generic.IEnumerable<int> hintIds);
    }

    public interface IMissionHubClient : IHubClient
    {
        Task OnMissionsDiscovered(System.Collections.Generic.IEnumerable<Dortanix.Shared.Networking.DataModels.MissionModel> missions);
        Task OnMissionsRemoved(System.Collections.Generic.IEnumerable<int> missionIds);
    }

    public interface IMovementDepartureHubClient : IHubClient
    {
        Task OnAllMovementsReceived(Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel[] departures);
        Task OnMovementDeparturesStarted(Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel[] departures);
        Task OnMovementDeparturesCanceled(int[] departureIds);
        Task OnMovementDeparturesCompleted(int[] departureIds);
        /// <summary>
        /// Departures have a single-item update; the movement interface below has none.
        /// </summary>
        Task OnMovementDepartureUpdated(Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel departure);
    }

    public interface IMovementHubClient : IHubClient
    {
        /// <summary>
        /// The departure interface above also declares OnAllMovementsReceived with a different
        /// array type, so a class implementing both gets two overloads told apart only by parameter
        /// type.
        /// </summary>
        Task OnAllMovementsReceived(Dortanix.Shared.Commons.Networking.DataModels.MovementEventDataModel[] movements);
        Task OnMovementsStarted(Dortanix.Shared.Commons.Networking.DataModels.MovementEventDataModel[] movements);
        Task OnMovementsCanceled(int[] movementIds);
        Task OnMovementsCompleted(int[] movementIds);
    }

    public interface INotificationHubClient : IHubClient
    {
        Task OnReceiveNotification(Dortanix.Shared.Commons.Networking.DataModels.NotificationDataModel data);
    }

    /// <summary>
    /// OnOutpostsAdded and OnOutpostDiscovered share a parameter type, so only the method name
    /// separates the two cases.
    /// </summary>
    public interface IOutpostHubClient : IHubClient
    {
        Task OnOutpostsAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.OutpostDataModel> outposts);
        Task OnOutpostsRemoved(int[] outpostIds);
        Task OnOutpostStateChanged(int outpostId, Dortanix.Entities.Outposts.OutpostState state);
        Task OnOutpostDiscovered(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.OutpostDataModel> outposts);
        Task OnOutpostLevelChanged(int outpostId, int level);
        Task OnOutpostAugmentationChanged(int outpostId, Dortanix.Entities.Outposts.OutpostAugmentation augmentation);
    }

    /// <summary>
    /// Player ids here are short, unlike the int ids used for most other objects, so a receiver
    /// keying players by id must use short.
    /// </summary>
    public interface IPlayerHubClient : IHubClient
    {
        Task OnPlayersAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel> players);
        Task OnPlayersRemoved(short[] playerIds);
        Task OnPlayerConvertedToNPC(short playerId);
        Task OnPlayerMarkedAsRude(short playerId, bool rude);
        Task OnPlayerLoggedOff(short playerId);
        Task OnPlayerLoggedOn(short playerId);
        Task OnPlayerAvatarUpdated(short playerId, Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly avatarAssembly);
        /// <summary>
        /// Sends both the last logon and the last logoff time in one call.
        /// </summary>
        Task OnPlayerActivityUpdated(short playerId, System.DateTime lastTimeLogon, System.DateTime lastTimeLogoff);
        /// <summary>
        /// Takes no player id, only a nullable expiry, so null is a valid value the receiver has to
        /// handle.
        /// </summary>
        Task OnPlayerPremiumStateUpdated(System.DateTime? expiryDate);
        Task OnPlayerNameUpdated(short playerId, string name);
    }

    public interface IPointOfInterestHubClient : IHubClient
    {
        Task OnDestroyedStationAdded(Dortanix.Shared.Commons.Entities.PointsOfInterest.DestroyedStation destroyedStation);
        Task OnTopRecentBattleAdded(Dortanix.Shared.Commons.Entities.PointsOfInterest.TopRecentBattle topRecentBattle);
        /// <summary>
        /// Receives the full APointOfInterest objects to remove rather than their ids.
        /// </summary>
        Task RemovePointsOfInterest(Dortanix.Commons.Entities.PointsOfInterest.APointOfInterest[] pointsOfInterest);
    }

    public interface IPolicyHubClient : IHubClient
    {
        Task OnPolicyFactionChanged(Dortanix.Shared.Commons.Entities.PolicyProfile profile);
    }

    public interface IPremiumSubscriptionHubClient : IHubClient
    {
        Task OnPremiumSubscriptionProfileUpdated(Dortanix.Shared.Commons.PremiumSubscription.PremiumSubscriptionProfile profile);
    }

    public interface IProbeHubClient : IHubClient
    {
        Task OnProbesStarted(System.Collections.Generic.IEnumerable<Dortanix.Commons.Entities.Detection.AProbe> probes);
        Task OnProbesRemoved(System.Collections.Generic.IEnumerable<int> probeIds);
    }

    public interface IProgressionRewardHubClient : IHubClient
    {
        Task OnProgressionRewardProfileUpdated(Dortanix.Shared.Commons.Players.Profile.ProgressionRewardProfile rewardProfile);
    }

    public interface IRangeEffectHubClient : IHubClient
    {
        Task OnEffectsChanged(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Attributes.Effects.EffectProvider> effectProviders);
    }

    public interface IStarMissionHubClient : IHubClient
    {
        Task OnStarMissionStarted(System.Collections.Generic.IEnumerable<Dortanix.GameEvents.StarMission> starMissions);
        /// <summary>
        /// Expired star missions are identified by HexIndex position, while OnStarMissionUpdated
        /// below uses an int id.
        /// </summary>
        Task OnStarMissionExpired(System.Collections.Generic.IEnumerable<HexIndex> starMissionPositions);
        Task OnStarMissionUpdated(int starMissionId, DynamicResource updatedReward);
    }

    public interface IStationCaptureHubClient : IHubClient
    {
        Task OnStationCaptureStatusUpdated(Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus captureStatus);
    }

    /// <summary>
    /// Most station updates send a stationId plus one new value; the three dictionary methods
    /// instead carry values for many stations at once, keyed by station id.
    /// </summary>
    public interface IStationHubClient : IHubClient
    {
        Task OnStationsAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.StationDataModel> stations);
        Task OnStationsUpdated(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.StationDataModel> allianceStations);
        /// <summary>
        /// Removal carries StationExplosionEvent objects rather than station ids.
        /// </summary>
        Task OnStationsRemoved(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Entities.Stations.StationExplosionEvent> StationExplosion);
        Task OnStationLevelUpdated(int stationId, int newLevel);
        Task OnStationBuildingsUpdated(int stationId, System.Collections.Generic.IEnumerable<Dortanix.GamePieces.Structures.Buildings.BuildingSlot> slots);
        Task OnStationCardAssigned(int stationId, Dortanix.Attributes.Cards.AttachedCard card);
        Task OnStationCardRemoved(int stationId, Dortanix.Attributes.Cards.AttachedCard card);
        Task OnStationResourcesUpdated(int stationId, DynamicResource resources);
        /// <summary>
        /// Each call sets the count for one UnitType at one station.
        /// </summary>
        Task OnStationGarrisonUpdated(int stationId, UnitType unitType, int count);
        Task OnStationRenamed(int stationId, string newName);
        Task OnStationDeceptionChanged(int stationId, Dortanix.Shared.Commons.Entities.Events.FleetDeceptionType deceptionType);
        Task OnStationTacticChangedDateUpdated(int stationId, System.DateTime tacticsLastChangedDate);
        Task OnStationSettingsUpdated(int stationId, Dortanix.Commons.ClientObjects.Requests.StationSettings settings);
        Task OnStationHangarRestrictionUpdated(int stationId, Dortanix.Players.RestrictionType restrictionType);
        /// <summary>
        /// A payload such as {12: 3, 15: 5} updates two stations in one call.
        /// </summary>
        Task OnStationStackingLimitsChanged(System.Collections.Generic.Dictionary<int, int> newStackingLimitsByStationId);
        Task OnStationFleetsServicedChanged(System.Collections.Generic.Dictionary<int, int> newFleetCountByStationId);
        Task OnStationInfluenceChanged(System.Collections.Generic.Dictionary<int, double> newInfluenceYieldsByStationId);
        /// <summary>
        /// Forward base jumps use a fobId with start, cancel and complete calls, and the new
        /// HexIndex is sent only on completion.
        /// </summary>
        Task OnFobJumpStarted(int fobId, Dortanix.Shared.Commons.ClientObjects.Requests.ForwardBaseJumpRequest jumpRequest);
        Task OnFobJumpCanceled(int fobId);
        Task OnFobJumpComplete(int fobId, HexIndex newPosition);
        Task OnStationOwnershipChanged(Dortanix.Shared.Commons.Networking.Responses.StationOwnershipChangedResponse response);
        Task OnSuperStructureOwnershipChanged(Dortanix.Shared.Commons.Networking.Responses.SuperStructureOwnershipChangedResponse response);
        Task OnConstructionRequestAdded(Dortanix.Shared.Commons.Networking.DataModels.BuildingProductionDataModel request);
        Task OnConstructionRequestsRemoved(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Networking.DataModels.BuildingProductionDataModel> requests);
        /// <summary>
        /// A queue move names the item by an int id and a Guid requestId together with a target
        /// slot; the unit queue move below uses the same shape.
        /// </summary>
        Task OnMoveBuildingProductionItemInQueue(int id, System.Guid requestId, int toSlot);
        Task OnConstructionRequestUpdated(Dortanix.Shared.Commons.Networking.DataModels.BuildingProductionDataModel request);

        /// <summary>
        /// Unit production add, update and remove each send the full UnitProductionDataModel rather
        /// than an id.
        /// </summary>
        Task OnUnitProductionAdded(Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel model);
        Task OnUnitProductionUpdated(Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel model);
        Task OnUnitProductionRemoved(Dortanix.Shared.Commons.Networking.DataModels.UnitProductionDataModel model);
        Task OnMoveUnitProductionItemInQueue(int id, System.Guid requestId, int toSlot);
    }

    public interface IStationResourceStreamHubClient : IHubClient
    {
        /// <summary>
        /// Start and stop both send the full StationResourceStream.
        /// </summary>
        Task OnResourceStreamStopped(Dortanix.Shared.Commons.Entities.StationResources.StationResourceStream resourceStream);
        Task OnResourceStreamStarted(Dortanix.Shared.Commons.Entities.StationResources.StationResourceStream resourceStream);
    }

    public interface IStationSabotageHubClient : IHubClient
    {
        /// <summary>
        /// Effects are added as full objects and removed by int id.
        /// </summary>
        Task OnStationSabotageEffectsAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Entities.Events.StationSabotageEffect> sabotageEffects);
        Task OnStationSabotageEffectsRemoved(System.Collections.Generic.IEnumerable<int> sabotageEffectIds);
    }

    public interface IStationSelfDestructHubClient : IHubClient
    {
        Task OnSelfDestructStarted(Dortanix.Shared.Commons.Entities.SelfDestruct.StationSelfDestruct selfDestruct);
        Task OnSelfDestructStopped(int stationId);
    }

    public interface IStationVisionHubClient : IHubClient
    {
        /// <summary>
        /// Add and update both take full StationVisionProvider sequences; removal takes station ids
        /// only.
        /// </summary>
        Task OnStationVisionAdded(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Detection.StationVisionProvider> stationVisionProviders);
        Task OnStationVisionRemoved(System.Collections.Generic.IEnumerable<int> stationIds);
        Task OnStationVisionUpdated(System.Collections.Generic.IEnumerable<Dortanix.Shared.Commons.Detection.StationVisionProvider> stationVisionProviders);
    }

    public interface IUnitProductionEventHubClient : IHubClient
    {
        Task OnUnitProductionEventAdded(Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel model);
        /// <summary>
        /// wasCompleted separates a finished production event from one removed for another reason,
        /// and both cases pass the full model.
        /// </summary>
        Task OnUnitProductionEventRemoved(Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel model, bool wasCompleted);
        Task OnUnitProductionEventUpdated(Dortanix.Shared.Commons.Networking.DataModels.UnitProductionEventDataModel model);
    }

    public interface IVanityProfileHubClient : IHubClient
    {
        Task OnVanityProfileUpdated(Dortanix.Shared.Commons.Entities.VanityItemProfile profile);
    }
}
