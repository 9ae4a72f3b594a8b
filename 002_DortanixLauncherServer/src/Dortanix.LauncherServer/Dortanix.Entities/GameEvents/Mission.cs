/*
 * Represents a mission event placed on the hex board, holding its name, mission type, cache and
 * faction. Interference, hint interference, prestige and detection area are all derived from
 * Level. Requirement checks and completion speed go through a validator built on first use from
 * MissionType and Level. The serializer attributes keep every derived value and the cached
 * validator out of stored and sent data.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Rules;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Entities.GameEvents;
using Dortanix.Shared.Commons.Resolvers;
using Dortanix.Shared.Commons.Validation.Missions;
using System.Collections.Generic;

namespace Dortanix.GameEvents
{
	public class Mission : PositionedEvent, IDetectable, IHasUnitRequirements
	{
		/// <summary>
		/// Cached validator, excluded from BSON, JSON and MessagePack, so it is rebuilt lazily
		/// after deserialization.
		/// </summary>
		[BsonIgnore]
		[JsonIgnore]
		[IgnoreMember]
		IMissionRequirementValidator _validator;

		[BsonElement]
		public string NameOfMission { get; set; }

		[BsonElement]
		public MissionType MissionType { get; set; }

		[BsonElement]
		public ACache Cache { get; set; }

		[BsonElement]
		public string Faction { get; set; }

		public Mission() : base(-1, HexIndex.Unknown, -1)
		{

		}

		[BsonIgnore]
		[JsonIgnore]
		[IgnoreMember]
		public override string Name => NameOfMission;
		[BsonIgnore]
		[JsonIgnore]
		[IgnoreMember]
		public int Interference => GameEventRules.GetMissionInterference(Level);
		[BsonIgnore]
		[JsonIgnore]
		[IgnoreMember]
		public int HintInterference => GameEventRules.GetHintInterference(Level);
		[JsonIgnore]
		[IgnoreMember]
		public override string LocalizeId => "ge_mission";
		[JsonIgnore]
		[IgnoreMember]
		public override GameEventType Type => GameEventType.Mission;

		[JsonIgnore]
		[IgnoreMember]
		public override int Prestige => Level * 2;

		/// <summary>
		/// Name returns NameOfMission, so the name is carried over unchanged. The cached validator
		/// is not touched.
		/// </summary>
		public  void Copy(Mission toCopy)
		{
			MissionType = toCopy.MissionType;
			GameEventID = toCopy.GameEventID;
			Position = toCopy.Position;
			NameOfMission = toCopy.Name;
			Level = toCopy.Level;
			Position = toCopy.Position;
			Faction = toCopy.Faction;
			Cache = toCopy.Cache;
		}

		[BsonIgnore]
		[JsonIgnore]
		[IgnoreMember]
		public IUnitRequirementValidator Validator => _validator ?? (_validator = new MissionRequirementValidator(MissionType, Level));

		public bool FulfillsRequirements(IGameEventPerformer performer) => Validator.FulfillsRequirements(performer);
		/// <summary>
		/// The cast always succeeds because _validator is declared as IMissionRequirementValidator
		/// and is the only value Validator returns.
		/// </summary>
		public double GetCompletionSpeedModifier(IGameEventPerformer performer) => ((IMissionRequirementValidator)Validator).GetCompletionSpeedModifier(performer);
		/// <summary>
		/// The table is indexed by Level - 1, so Level 1 reads entry 0 and Level must be at least
		/// 1.
		/// </summary>
		public double GetHintInterference() => GameEventRules.MissionHintInterferenceTable[Level - 1];
		public int GetHintRadius() => Level;
		/// <summary>
		/// The detection radius equals Level, so a level 3 mission is detectable across the radius
		/// 3 hex area around Position.
		/// </summary>
		public IEnumerable<HexIndex> GetDetectionArea() => XHex.GetArea(Position, GetHintRadius());

		/// <summary>
		/// A mission is active once it has been placed on the map, until it is completed and removed.
		/// </summary>
		public override GameEventState GetState() =>
			GameEventID < 0 ? GameEventState.Uninitialized
			: Position == HexIndex.Unknown ? GameEventState.Unspawned
			: GameEventState.Active;
	}
}
