/*
 * Models a formation that carries the cost of a new station to a hex and builds the station on
 * arrival. Create looks up the station recipe for Normal or Hurried types, reads speed,
 * interference and cargo space from the formation's temporary stats, and packs the recipe's
 * resource cost as cargo with no cards. IsValidOnStart runs the base check, then in order checks
 * distance from a superstructure, incoming jumps, star no-build radii, departure from an owned
 * station, infrastructure points, placement, an Industrial fleet, affordability and cargo space.
 * Cancel always returns with cargo, while Return does so only when HasReturn is set.
 */
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Board;
using Dortanix.Commons.Managers;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Managers;
using MessagePack;

namespace Dortanix.Commons.Events.Movers {

	/// <summary>
	/// Transport that also builds a station on destination upon arriving
	/// </summary>
	[BsonIgnoreExtraElements]
	public class BuildStation : ACargoMover {
		[BsonIgnore]
		[IgnoreMember]
		public override MovementType Type => MovementType.BuildStation;

		/// <summary>
		/// Defaults to true in the constructor; when false, Return yields no mover.
		/// </summary>
		public bool HasReturn { get; set; }

		public StationType StationType { get; set; }

		public int? GameDay { get; set; }

		public BuildStation () { }

		public BuildStation (Formation formation, HexIndex from, HexIndex to, Cargo cargo, StationType type, double speed, double signalInterference, int? gameDay = null, bool hasReturn = true)
			: base(formation, from, to, cargo, speed, signalInterference) {
			GameDay = gameDay;
			HasReturn = hasReturn;
			StationType = type;
		}

		public override IMover Return () {
			if (HasReturn)
				return new ReturnWithCargo(this);
			// Null means no return movement is created after arrival.
			return null;
		}

		/// <summary>
		/// Cancel always returns to the mover's original position
		/// </summary>
		public override IMover Cancel () {
			return new ReturnWithCargo(this);
		}

		public override MovementValidity IsValidOnStart () {
			var startCheck = base.IsValidOnStart();
			if (startCheck == MovementValidity.Valid) {
				// Check Stations
				var fromStation = StationManager.At(Position);
				var targetCell = Cell.At(Destination);
				var sector = MapServiceDelegate.GetSectorAt(targetCell.Position);

				// The superstructure distance rule applies only when the destination has a sector
				// whose zone has a Dyson sphere and a known superstructure location.
				if (sector != null) {
					var zoneData = ZoneRules.GetZoneDefinition(sector.Id);
					if (zoneData != null && zoneData.HasDysonSphere && sector.SuperStructureLocation.HasValue) {
						// A distance equal to the minimum is still too close.
						if (targetCell.Position.DistanceTo(sector.SuperStructureLocation.Value) <=
							StationRules.Current.NormalStationMinDistanceFromSuperStructure)
							return MovementValidity.TooCloseToSuperStructure;
					}
				}
			

				if (FOBJumpManager.HasIncomingJump(Destination))
					return MovementValidity.IncomingJumpAtDestination;
				
				// Same star rule as outposts: search out to the largest no-build radius of any
				// content type, then test each star against its own radius.
				var highestNoBuildCriteria = CellContentProperties.GetContentTypes()
					.Max(c => c.NoBuildRadius);

				bool CheckIfTooCloseToStar(MapHexModel starHex) => starHex.Position.DistanceTo(Destination) <= starHex.ContentType.NoBuildRadius;

				var starsInArea = MapServiceDelegate.GetStarsInArea(XHex.GetArea(Destination, highestNoBuildCriteria));
				if (starsInArea.Any(CheckIfTooCloseToStar))
					return MovementValidity.TooCloseToStar;

				// A missing station or one owned by another empire both fail here; the station
				// type is not checked.
				if (fromStation == null || fromStation.Empire != Formation.Empire)
					return MovementValidity.MustDepartFromOwnedStation;

				// The empire needs at least ExpansionPointCost infrastructure points free.
				if (fromStation.Empire.GetInfrastructurePointsAvailable() < StationRules.Current.ExpansionPointCost)
					return MovementValidity.InsufficientInfrastructurePointsToCompleteConstruction;
				
				var structValidator = new StructureValidator();

				// Unlike outposts, placement here also takes the empire and game day into account.
				if (!structValidator.CanBePlacedOn(StructureType.Station, Destination, Formation.Empire, GameDay))
					return MovementValidity.DestinationIncompatible;
				
				if (Formation.Fleets.All(u => u.Type != UnitType.Industrial))
					return MovementValidity.IndustrialFleetIsRequiredToCompleteConstruction;
				
				// Does station have required resources?
				if (!fromStation.Affords(Cargo.Resources))
					return MovementValidity.InsufficientResources;
				if (Cargo.IsInsufficient)
					return MovementValidity.InsufficientCargoCapacity;

				return MovementValidity.Valid;
			}

			return startCheck;
		}
		
		public static BuildStation Create (Formation builders, HexIndex destination, StationType type, int? gameDay = null, bool hasReturn = true) {
			// Types other than Normal and Hurried keep this newly constructed recipe.
			var recipe = new Dortanix.Attributes.Materials.Recipe();
			
			switch (type) {
				case StationType.Normal:
					recipe = StationRules.GetRecipe(0, StationType.Normal);
					break;
				case StationType.Hurried:
					recipe = StationRules.GetRecipe(0, StationType.Hurried);
					break;
				default:
					break;
			}
			
			var builderStats = _FleetEffectHelper.GetTempStats(builders);
			// The context is set before speed, interference and cargo space are read, so they are
			// the values for a station build.
			builderStats.SetMovementContext(new MovementContext(MovementType.BuildStation));
			var speed = builderStats.Speed;
			var signalInterference = builderStats.GetMoverSignalInterference(MovementType.BuildStation);

			var cost = (DynamicResource)recipe.GetResourceCost();
			// This uses the params overload, so the cost is added onto an empty resource bundle
			// and no cards are carried.
			var cargo = new Cargo(builderStats.CargoCapacity, cost);
			return new BuildStation(builders, builders.Position, destination, cargo, type, speed, signalInterference, gameDay, hasReturn);
		}
		

	}
}
