/*
 * Builds the reply envelope for game actions in three layers that share one MessagePack integer
 * key space. The base type carries a message and a success flag at keys 0 and 1. The generic
 * subclass adds a typed Content at key 3. The abstract error variant adds a nullable enum Error at
 * key 4 and derives success from it. Integer keys make MessagePack write each object as a
 * positional array, so a subclass must not reuse a base key. None of these types assigns key 2, so
 * that slot is written as nil.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Achievements;
using Dortanix.ClientObjects.Alliances;
using Dortanix.ClientObjects.Notifications;
using Dortanix.Commons;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Entities.Detection;
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Commons.Entities.Messages;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.ClientObjects;
using Dortanix.Shared.Commons.Commodities;
using Dortanix.Shared.Commons.Detection;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.Claims;
using Dortanix.Shared.Commons.Entities.Combat;
using Dortanix.Shared.Commons.Entities.EmpireCharges;
using Dortanix.Shared.Commons.Entities.Empires;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Entities.GameInformation;
using Dortanix.Shared.Commons.Entities.GlobalInventory;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;
using Dortanix.Shared.Commons.Entities.SelfDestruct;
using Dortanix.Shared.Commons.Entities.StationResources;
using Dortanix.Shared.Commons.GameMessages;
using Dortanix.Shared.Commons.LoginRewards;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Commons.Networking.Responses.Admin;
using Dortanix.Shared.Commons.PremiumSubscription;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Untyped result, usable where an action reports only a message and a success flag.
    /// </summary>
    [MessagePackObject]
    public class GameActionResult
    {
        /// <summary>
        /// Text sent with the result; it is independent of IsSuccess and nothing here requires it
        /// to be set.
        /// </summary>
        [Key(0)]
        public string Message { get; set; }

        /// <summary>
        /// Virtual so that AGameActionResultWithError can replace this stored flag with one
        /// computed from Error; in the base and generic types it is a plain stored value.
        /// </summary>
        [Key(1)]
        public virtual bool IsSuccess { get; set; }

        /// <summary>
        /// Explicit public parameterless constructor, so a deserializer can create the instance
        /// first and then assign the keyed properties.
        /// </summary>
        public GameActionResult()
        {
        }
    }

    // Each Union entry gives one closed GameActionResult<T> a numeric tag, 0 through 64. The tag
    // is written with the payload and used to pick the concrete type when reading. Changing or
    // reusing a number makes old payloads decode as a different type, and a Content type not
    // listed has no tag here. Collections appear as IEnumerable<> or as arrays, each a distinct
    // entry; for example, tag 8 is IEnumerable<ChatChannelModel> and tag 63 is FleetDataModel[].
    [MessagePackObject]
    [Union(0, typeof(GameActionResult<CommodityProfile>))]
    [Union(1, typeof(GameActionResult<bool>))]
    [Union(2, typeof(GameActionResult<AdminReleasePlayerResponse>))]
    [Union(3, typeof(GameActionResult<GetAllianceMemberListResponse>))]
    [Union(4, typeof(GameActionResult<AllianceInfo>))]
    [Union(5, typeof(GameActionResult<AllianceInvitePacket>))]
    [Union(6, typeof(GameActionResult<AScheduledAllianceOperation>))]
    [Union(7, typeof(GameActionResult<IEnumerable<AScheduledAllianceOperation>>))]
    [Union(8, typeof(GameActionResult<IEnumerable<ChatChannelModel>>))]
    [Union(9, typeof(GameActionResult<ChatServiceResponseCode>))]
    [Union(10, typeof(GameActionResult<BlockPlayerResponse>))]
    [Union(11, typeof(GameActionResult<PolicyProfile>))]
    [Union(12, typeof(GameActionResult<EmpireChargeProfile>))]
    [Union(13, typeof(GameActionResult<EmpireInformationProfile>))]
    [Union(14, typeof(GameActionResult<GetEmpireInfoResponse>))]
    [Union(15, typeof(GameActionResult<IEnumerable<MovementDepartureDataModel>>))]
    [Union(16, typeof(GameActionResult<JoinGameResponse>))]
    [Union(17, typeof(GameActionResult<GameInfo>))]
    [Union(18, typeof(GameActionResult<GameServerStats>))]
    [Union(19, typeof(GameActionResult<GetPlayerCreationInfoResponse>))]
    [Union(20, typeof(GameActionResult<AddPlayerResultCode>))]
    [Union(21, typeof(GameActionResult<CardInventory>))]
    [Union(22, typeof(GameActionResult<int>))]
    [Union(23, typeof(GameActionResult<IEnumerable<ACache>>))]
    [Union(24, typeof(GameActionResult<ACache>))]
    [Union(25, typeof(GameActionResult<CraftCardResponse>))]
    [Union(26, typeof(GameActionResult<VanityItemProfile>))]
    [Union(27, typeof(GameActionResult<MissionsDataModel>))]
    [Union(28, typeof(GameActionResult<IEnumerable<AProbe>>))]
    [Union(29, typeof(GameActionResult<IEnumerable<StarMission>>))]
    [Union(30, typeof(GameActionResult<IEnumerable<Claim>>))]
    [Union(31, typeof(GameActionResult<IEnumerable<EffectProvider>>))]
    [Union(32, typeof(GameActionResult<MapPinDataModel[]>))]
    [Union(33, typeof(GameActionResult<MapPinServiceResponseCode>))]
    [Union(34, typeof(GameActionResult<GetUnreadReportCountDataModel>))]
    [Union(35, typeof(GameActionResult<CombatReport>))]
    [Union(36, typeof(GameActionResult<SpyReport>))]
    [Union(37, typeof(GameActionResult<IEnumerable<PersistentNotification>>))]
    [Union(38, typeof(GameActionResult<IEnumerable<OutpostDataModel>>))]
    [Union(39, typeof(GameActionResult<GetRecentPointsOfInterestDataModel>))]
    [Union(40, typeof(GameActionResult<IEnumerable<StationResourceStream>>))]
    [Union(41, typeof(GameActionResult<IEnumerable<StationSabotageEffect>>))]
    [Union(42, typeof(GameActionResult<IEnumerable<StationVisionProvider>>))]
    [Union(43, typeof(GameActionResult<IEnumerable<StationCaptureStatus>>))]
    [Union(44, typeof(GameActionResult<IEnumerable<BuildingProductionEventDataModel>>))]
    [Union(45, typeof(GameActionResult<IEnumerable<UnitProductionEventDataModel>>))]
    [Union(46, typeof(GameActionResult<IEnumerable<StationSelfDestruct>>))]
    [Union(47, typeof(GameActionResult<StationServiceResultCode>))]
    [Union(48, typeof(GameActionResult<AssignBuilderResponse>))]
    [Union(49, typeof(GameActionResult<LoginRewardProfile>))]
    [Union(50, typeof(GameActionResult<ServerPurchaseProfile>))]
    [Union(51, typeof(GameActionResult<PremiumSubscriptionProfile>))]
    [Union(52, typeof(GameActionResult<ProgressionRewardProfile>))]
    [Union(53, typeof(GameActionResult<IEnumerable<VanityItemProfile>>))]
    [Union(54, typeof(GameActionResult<GenericReward>))]
    [Union(55, typeof(GameActionResult<IEnumerable<EmpireAchievement>>))]
    [Union(56, typeof(GameActionResult<DailyChallengeProfile>))]
    [Union(57, typeof(GameActionResult<GetEmpireChallengeProfileResponse>))]
    [Union(58, typeof(GameActionResult<EnterGameResultCode>))]
    [Union(59, typeof(GameActionResult<GetMessageHeadersDataModel<StationCombatReportHeader>>))]
    [Union(60, typeof(GameActionResult<GetMessageHeadersDataModel<AReportHeader>>))]
    [Union(61, typeof(GameActionResult<GetMessageHeadersDataModel<SabotageReportHeader>>))]
    [Union(62, typeof(GameActionResult<GetMessageHeadersDataModel<SpyReportHeader>>))]
    [Union(63, typeof(GameActionResult<FleetDataModel[]>))]
    [Union(64, typeof(GameActionResult<MovementEventDataModel[]>))]
    public class GameActionResult<T> : GameActionResult
    {
        // Typed payload at key 3, placed after the base keys 0 and 1. When unset it is default(T),
        // for example null for reference types and 0 for GameActionResult<int>.
        [Key(3)]
        public T Content { get; set; }

        // Mirrors the base constructor so each closed generic type can be created before its keys
        // are filled.
        public GameActionResult()
        {
        }
    }

    /// <summary>
    /// Result whose outcome comes from a nullable error code. The constraint requires TError to be
    /// a non-nullable enum so that Error can be declared as TError?, and subclasses supply the
    /// concrete enum.
    /// </summary>
    [MessagePackObject]
    public abstract class AGameActionResultWithError<TError> : GameActionResult
        where TError : struct, System.Enum
    {
        /// <summary>
        /// Null means success and any value means failure, including the enum's zero member: Error
        /// = default(TError) still makes IsSuccess false. This branch does not derive from the
        /// generic type, so it leaves keys 2 and 3 unassigned.
        /// </summary>
        [Key(4)]
        public TError? Error { get; set; }

        /// <summary>
        /// Computed from Error: null gives true and any value gives false, and sealing keeps
        /// subclasses from changing that rule. The setter writes to the base property, which this
        /// getter never reads, so assigning false while Error is null still reads back true.
        /// IgnoreMember tells MessagePack to skip this member.
        /// </summary>
        [IgnoreMember]
        public sealed override bool IsSuccess { get => !Error.HasValue; set => base.IsSuccess = value; }
    }
}
