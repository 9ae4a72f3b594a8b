/*
 * Represents a timed star harvesting event at a hex position, persisted through BSON names and
 * MessagePack keys 6 to 10. ApplyRewards first empties the performer's cargo. It then loads as
 * much of RemainingRewards as the cargo space allows and subtracts what was loaded, so later
 * performers get only what is left. Requirement checks use a validator built on first use from
 * Level. The state depends on Position and on the current StarTime compared with TimerEnd.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Commons.Board;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Entities.GameEvents;
using Dortanix.Shared.Commons.Resolvers;
using Dortanix.Shared.Commons.Validation.Units.StarMissions;
using System;

namespace Dortanix.GameEvents
{
	[MessagePackObject]
	public class StarMission : ATimedEvent<int>, IDetectable, IPositionedGameEvent, IHasUnitRequirements
	{
		[BsonIgnore]
		[IgnoreMember]
		IStarMissionRequirementValidator _validator;

		/// <summary>
		/// These MessagePack keys must stay unique and unchanged, or previously serialized data
		/// will not read back.
		/// </summary>
		[BsonElement("timerEnd")]
		[Key(6)]
		public DateTime TimerEnd { get; set; }

		[BsonElement("remaining")]
		[Key(7)]
		public DynamicResource RemainingRewards { get; set; }

		[BsonElement("geId")]
		[Key(8)]
		public int GameEventID { get; set; }

		[BsonElement("level")]
		[Key(9)]
		public int Level { get; set; }

		[BsonElement("hex")]
		[Key(10)]
		public HexIndex Position { get; set; }

		public StarMission() : base(-1)
		{
		}

		public StarMission(int gameEventId, int level, HexIndex position, DynamicResource rewards) : this()
		{
			GameEventID = gameEventId;
			Level = level;
			Position = position;
			RemainingRewards = rewards;
		}

		[BsonIgnore]
		[IgnoreMember]
		public IUnitRequirementValidator Validator => _validator ?? (_validator = new StarMissionRequirementValidator(Level));
		public bool FulfillsRequirements(IGameEventPerformer performer) => Validator.FulfillsRequirements(performer);

		#region IGameEvent
		[IgnoreMember]
		public string LocalizeId => "ge_starmission";

		[IgnoreMember]
		public GameEventType Type => GameEventType.StarMission;

		[IgnoreMember]
		public int Interference => 0;

		[IgnoreMember]
		public string Name => "Star Harvesting Opportunity";

		[IgnoreMember]
		public int Prestige => 0;

		/// <summary>
		/// The state is recomputed on every read, so it moves to Discarded once StarTime passes
		/// TimerEnd.
		/// </summary>
		[IgnoreMember]
		public GameEventState State => GetState();
		#endregion

		/// <summary>
		/// A star mission is active from its placement on the map until its timer ends.
		/// </summary>
		public GameEventState GetState() =>
			Position == HexIndex.Unknown ? GameEventState.Unspawned
			: StarTime.Now > TimerEnd ? GameEventState.Discarded
			: GameEventState.Active;

		public void Copy(StarMission toCopy)
		{
			GameEventID = toCopy.GameEventID;
			RemainingRewards = toCopy.RemainingRewards;
			Position = toCopy.Position;
			Level = toCopy.Level;
		}

		public void ApplyRewards(IGameEventPerformer performer)
		{
			// The capacity is read from the old cargo before it is replaced with a new empty
			// Cargo, which drops whatever the performer carried.
			double cargoSpace = performer.Cargo.CargoSpace;

			performer.Cargo = new Cargo();

			// Each resource is first clamped on its own to the cargo space.
			double metal = RemainingRewards.Metals;
			if (metal > cargoSpace)
				metal = cargoSpace;

			double gas = RemainingRewards.Gases;
			if (gas > cargoSpace)
				gas = cargoSpace;

			double crystal = RemainingRewards.Crystals;
			if (crystal > cargoSpace)
				crystal = cargoSpace;

			DynamicResource rewardsApplied = new DynamicResource(0, metal, gas, crystal);
			// The combined amount is then scaled down proportionally. With a space of 100, metal
			// 80 and gas 60 give a total of 140, scaled by 100/140 to about 57.1 and 42.9.
			if (rewardsApplied.Total > cargoSpace)
				rewardsApplied *= cargoSpace / rewardsApplied.Total;
			rewardsApplied = rewardsApplied.GetForCargoCapacity(cargoSpace);
			performer.Cargo.AddResources(rewardsApplied);
			// Only the loaded amount is removed, so the rest stays available for later harvests.
			RemainingRewards -= rewardsApplied;
		}
	}
}
