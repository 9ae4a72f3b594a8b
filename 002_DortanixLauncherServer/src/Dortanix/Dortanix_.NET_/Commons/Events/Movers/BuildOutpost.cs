/*
 * Models a formation that carries materials from an owned station to a nearby hex and builds an
 * outpost of a chosen type there. Create prices the trip: the outpost's resource cost without
 * deuterium, scaled by the station's build-cost stat, the level-1 upgrade recipe as cards, and
 * cargo space and speed taken from the formation's temporary stats, with station modifiers applied
 * when the formation sits at a station. IsValidOnStart runs the base check and then an ordered
 * series of rules, returning the first MovementValidity that fails. Returning and cancelling both
 * produce a ReturnWithCargo carrying this mover.
 */
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Commons.Managers;
using Dortanix.Commons.Managers.Events;
using Dortanix.Commons.Rules;
using Dortanix.Commons.Rules.Validators.Stations;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Managers;
using MessagePack;

namespace Dortanix.Commons.Events.Movers {
	[BsonIgnoreExtraElements]
	public class BuildOutpost : ACargoMover {
		[BsonIgnore]
		[IgnoreMember]
		public override MovementType Type => MovementType.BuildOutpost;

		/// <summary>
		/// The outpost type is matched against existing outposts and against pending BuildOutpost
		/// movements in the uniqueness checks.
		/// </summary>
		public OutpostType Blueprints { get; set; }

		//the slotId where the Outpost will be built on station.
		public int SlotId { get; set; }
		public int SubIndex { get; set; }

		/// <summary>
		/// Null means unscaled speed; Create fills it from the departure station's
		/// outpost-operation speed stat.
		/// </summary>
		public double? SpeedMultiplier { get; set; }

		/// <summary>
		/// Passed to the outpost validator's CanBuild during start checks.
		/// </summary>
		public int? GameDay { get; set; }

		/**
		 * Comstructor for Deserialization.
		 */
		public BuildOutpost () { }

		public BuildOutpost (Formation formation, HexIndex @from, HexIndex to, Cargo cargo, OutpostType outpostType, int slotId, double speed, double signalInterference, double? speedBoost = null, int? gameDay = null)
			: base(formation, @from, to, cargo, speed, signalInterference) {
			Blueprints = outpostType;
			Cargo = cargo;
			SpeedMultiplier = speedBoost;
			SlotId = slotId;
			GameDay = gameDay;
		}

		/// <summary>
		/// Delegates to Cancel, so an outpost trip always comes back with its cargo.
		/// </summary>
		public override IMover Return () {
			return Cancel();
		}

		public override IMover Cancel () {
			return new ReturnWithCargo(this);
		}

		public override double GetSpeed () {
			// With base speed 10 and multiplier 1.5 the result is 15.
			var speed = base.Speed;
			if (SpeedMultiplier.HasValue)
				speed *= SpeedMultiplier.Value;
			return speed;
		}

		public override MovementValidity IsValidOnStart () {
			var startCheck = base.IsValidOnStart();
			// The checks below run only when the base check passes; otherwise its result is
			// returned unchanged.
			if (startCheck == MovementValidity.Valid) {
				// Check Stations
				var fromStation = StationManager.At(Position);
				var targetCell = Cell.At(Destination);
				// A null station also fails this test, so a missing station is reported as
				// WrongStationType before ownership is checked.
				if (!(fromStation is Station))
					return MovementValidity.WrongStationType;
				
				if (FOBJumpManager.HasIncomingJump(Destination))
					return MovementValidity.IncomingJumpAtDestination;
				
				if (fromStation?.EmpireId != Formation.EmpireId)
					return MovementValidity.MustDepartFromOwnedStation;

				var validator = new StationOutpostValidator();
				var definition = OutpostRules.GetDefinition(Blueprints);

				// Both existing outposts on any of the empire's stations and BuildOutpost
				// movements still in flight count, so a second launch is rejected while the first
				// is still travelling.
				if (definition.Multiplicity == BuildingMultiplicity.EmpireUnique) {
					// has the Empire already built it?
					if (fromStation.Empire.Stations.Any(x => x.Outposts.Any(y => y.OPType == Blueprints)) ||
					    MovementEventManager.GetMovementEventsOwnedBy(fromStation.EmpireId)
					    .Any(x => x.Mover is BuildOutpost bo && bo.Blueprints == Blueprints))
						return MovementValidity.OutpostIsUnique;
				}
				
				// Only outposts already on this station are checked here; builds in flight from
				// this position are counted next and passed to CanBuild.
				if (definition.Multiplicity == BuildingMultiplicity.StationUnique && fromStation.Outposts.Any(y => y.OPType == Blueprints))
					return MovementValidity.OutpostIsUnique;
				
				var numberBuilding = MovementEventManager.GetMovementEventsFrom(Position)
					.Count(m => m.Type == MovementType.BuildOutpost && ((BuildOutpost) m.Mover).Blueprints == Blueprints);
				
				var max = validator.MaxOfType(fromStation, definition);
				var stationOutposts = fromStation.Outposts;

				// Empire?.Level passes null to the validator when Empire is not set.
				if (!validator.CanBuild(fromStation, fromStation.Outposts, definition, numberBuilding, GameDay, Empire?.Level))
					return MovementValidity.RequirementsNotMet;

				// Is in station claim area?
				if (!fromStation.ClaimArea.Contains(Destination))
					return MovementValidity.DestinationOutsideStationsSphereOfInfluence;

				// if conflict, make sure you OWN the conflict
				if (targetCell.HasConflict) {
					// On a contested hex the empire needs a claim there and the unlocked feature;
					// either failure returns the same validity.
					if (!targetCell.HasClaim(Empire))
						return MovementValidity.DestinationOwnershipInvalid;

					if (!FeatureAccessRules.HasUnlocked(EmpireId,
						FeatureIdentifier.CanBuildOutpostsOnContestedHexes))
						return MovementValidity.DestinationOwnershipInvalid;
					
				//otherwise, OHs DEY HAS TO BE YOURS TO BUILD
				} else if (targetCell.HasOwner && targetCell.Empire != (AEmpire) Empire)
					return MovementValidity.DestinationOwnershipInvalid;

				// NOTE(from docs): All POI types should have a noBuildZone radius.
				var highestNoBuildCriteria =
					CellContentProperties.GetContentTypes().Max(c => c.NoBuildRadius);

				// A star blocks the build when Destination lies within that star's own
				// NoBuildRadius.
				bool CheckIfTooCloseToStar (MapHexModel starHex) => starHex.Position.DistanceTo(Destination) <=
				                                                    starHex.ContentType.NoBuildRadius;

				// The search radius is the largest NoBuildRadius of any content type, so every
				// star whose radius could reach Destination is found; with radii 2 and 4, the area
				// has radius 4, and a radius-2 star at distance 3 does not block.
				var starsInArea =
					MapServiceDelegate.GetStarsInArea(XHex.GetArea(Destination,
						highestNoBuildCriteria));

				if (starsInArea.Any(CheckIfTooCloseToStar))
					return MovementValidity.TooCloseToStar;

				// Is valid Destination for outpost?
				var structValidator = new StructureValidator();

				// The outpost type is cast straight to a structure type for placement rules.
				if (!structValidator.CanBePlacedOn((StructureType) Blueprints, Destination))
					return MovementValidity.DestinationIncompatible;
				
				// At least one Industrial fleet must be in the formation.
				if (Formation.Fleets.All(u => u.Type != UnitType.Industrial))
					return MovementValidity.IndustrialFleetIsRequiredToCompleteConstruction;

				// Does station have required resources?
				if (!fromStation.Affords(Cargo.Resources))
					return MovementValidity.InsufficientResources;
				// Compares capacity with the resource total only.
				if (Cargo.IsInsufficient)
					return MovementValidity.InsufficientCargoCapacity;

				// Each carried card id must be covered by the empire's local inventory: needing 3
				// of id 7 while holding 2 returns InsufficientCards.
				if (Cargo.Cards.Cards.Any()) {
					var localCards = LocalInventoryManager.GetInventory((AEmpire)Empire);

					foreach (var c in Cargo.Cards.Load) {
						if (localCards.GetCardCount(c.Key) < c.Value) {
							return MovementValidity.InsufficientCards;

						}
					}

				}

				return MovementValidity.Valid;
			}

			return startCheck;
		}

		public static BuildOutpost Create (Formation builders, OutpostType blueprints, int slotId, HexIndex position, AStation supplier, int? gameDay = null) {
			var stats = new OutpostStats(supplier, position, blueprints);
			// Deuterium is removed before scaling: a cost of 200 with a build-cost stat of 0.9
			// becomes 180.
			DynamicResource cost = stats.GetCost().ExceptDeuterium;
			var tempStationStats = _StationEffectHelper.GetTempStats(supplier);
			cost *= tempStationStats.GetAttribute(Attrib.STAT_OP_BUILDCOST);

			// Calculates the total Materials cost of the outpost
			var cardCost = new CardLoad {
				Load = OutpostRules.GetDefinition(blueprints).GetUpgradeRecipeAtLevel(1).GetDictionary()
			};

			var builderStats = _FleetEffectHelper.GetTempStats(builders);
			// The movement context is set before capacity, speed and interference are read, so
			// those values are for an outpost build.
			builderStats.SetMovementContext(new MovementContext(MovementType.BuildOutpost));
			var cargoCapacity = builderStats.CargoCapacity;

			double? stationMoveMod = null;

			var fromStation = StationManager.At(builders.Position);
			// Without a station at the formation's position, capacity stays unscaled and the speed
			// multiplier stays null.
			if (fromStation is not null) {
				var stationStats = _StationEffectHelper.GetTempStats(fromStation);
				cargoCapacity *= stationStats.GetAttribute(Attrib.STAT_FLEET_OUTPOSTOPERATION_CARGO);
				stationMoveMod = stationStats.GetAttribute(Attrib.STAT_FLEET_OUTPOSTOPERATION_SPD);
			}

			var speed = builderStats.Speed;
			var signalInterference = builderStats.GetMoverSignalInterference(MovementType.BuildOutpost);
			var cargo = new Cargo(cargoCapacity, cost, cardCost);
			// The formation departs from its own current position toward the chosen hex.
			return new BuildOutpost(builders, builders.Position, position, cargo, blueprints, slotId, speed, signalInterference, stationMoveMod, gameDay);
		}
	}
}
