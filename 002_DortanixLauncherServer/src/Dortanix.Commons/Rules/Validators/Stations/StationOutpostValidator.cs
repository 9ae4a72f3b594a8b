using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Managers.Events;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Rules.Validators.Stations
{
	/// <summary>
	/// Every check returns false, or 0, for a null definition, empire or station instead of
	/// throwing.
	/// </summary>
	public class StationOutpostValidator
	{
		/// <summary>
		/// Does the provided station meet all requirements to build the given outpost type?
		/// Requirement flags are checked server side for performance.
		/// </summary>
		public bool CanHandle(AEmpire empire, AStation station, OutpostType outpostType, int? gameDay = null, int? commanderLevel = null)
		{
			var definition = OutpostRules.GetDefinition(outpostType);
			bool isEmpireUnlocked = FeatureAccessRules.HasUnlocked(empire.Id, outpostType);

			return CanHandle(empire, station, definition, isEmpireUnlocked, gameDay, commanderLevel);
		}

		/// <summary>
		/// Does the provided station meet all requirements to build the given outpost type?
		/// Requirement flags are checked server side for performance.
		/// </summary>
		public bool CanHandle(AEmpire empire, AStation station, OutpostDefinition outpostDefinition, bool isEmpireUnlocked, int? gameDay = null, int? commanderLevel = null)
		{
			if (outpostDefinition == null)
				return false;

			if (empire == null)
				return false;

			if (station == null)
				return false;

			if (isEmpireUnlocked == false)
				return false;

			// A null gameDay or commanderLevel skips that check; a requirement equal to the value
			// passes.
			if (gameDay != null && outpostDefinition.GameDayRequired > gameDay)
				return false;

			if (commanderLevel != null && outpostDefinition.CommanderLevelRequired > commanderLevel)
				return false;

			// If this outpost type is empire unique and the empire already has one - return false			
			if (outpostDefinition.Multiplicity == BuildingMultiplicity.EmpireUnique)
			{
				// Counts across every station of the station's own empire.
				int outpostCount = station.Empire.Stations
					.SelectMany(i => i.Outposts)
					.Count(x => x.OPType == outpostDefinition.Type);

				if (outpostCount > 0)
					return false;
			}

			BuildingHandler buildingHandler = _StationEffectHelper.GetTempBuildingHandler(station);
			// A missing PathDependency counts as met. Required is dereferenced without a null
			// check, so it must be set.
			return (outpostDefinition.PathDependency?.IsValid(buildingHandler) ?? true)
				&& outpostDefinition.Required.IsFulfilled(buildingHandler);
		}
		
		/// <summary>
		/// Does the provided station meet all requirements to build the given outpost type?
		/// Requirement flags are checked server side for performance.
		/// </summary>
		public bool CanHandle(AEmpire empire, AStation station,
			RequirementCollection requirements, bool isEmpireUnlocked)
		{
			if (empire == null)
				return false;

			if (station == null)
				return false;

			if (isEmpireUnlocked == false)
				return false;

			if (requirements == null)
				return false;

			// Only the requirement collection is checked here, with no game day, level, uniqueness
			// or slot rules.
			return requirements.IsFulfilled(_StationEffectHelper.GetTempBuildingHandler(station));
		}

		/// <summary>
		/// Can outpost be built in the specified station?
		/// </summary>
		/// <param name="station"></param>
		/// <param name="outpostDefinition"></param>
		/// <param name="beingBuilt">Number of instances of this outpost type already being built or upgraded</param>
		/// <returns></returns>
		public bool CanBuild(AStation station, IEnumerable<Outpost> stationOutposts, OutpostDefinition outpostDefinition, int beingBuilt = 0, int? gameDay = null, int? commanderLevel = null)
		{
			// Unlike CanHandle, no unlock flag is checked, but in-flight builds and free slots
			// are.
			if (outpostDefinition == null)
				return false;

			if (station == null)
				return false;

			if (gameDay != null && outpostDefinition.GameDayRequired > gameDay)
				return false;

			if (commanderLevel != null && outpostDefinition.CommanderLevelRequired > commanderLevel)
				return false;

			if (outpostDefinition.Multiplicity == BuildingMultiplicity.EmpireUnique)
			{
				// For an empire-unique type, either an existing outpost of the type or a
				// BuildOutpost movement for it blocks the build.
				var allOutposts = station.Empire.Stations.SelectMany(i => i.Outposts);

				// If this outpost type is empire unique and the empire already has one - return false
				int outpostTypeCount = allOutposts.Any(x => x.OPType == outpostDefinition.Type) ? 1 : 0;
				if (outpostTypeCount > 0)
					return false;

				// Same applies to outposts currently being built
				int outpostBeingBuiltCount = MovementEventManager.GetMovementEventsOwnedBy(station.EmpireId)
					.Any(x => x.Mover is BuildOutpost mover && mover.Blueprints == outpostDefinition.Type) ? 1 : 0;
				if (outpostBeingBuiltCount > 0)
					return false;
			}

			// Only built outposts are checked here; builds in progress at this station affect only
			// the slot count below.
			if (outpostDefinition.Multiplicity == BuildingMultiplicity.StationUnique)
			{
				// If this outpost type is station unique and station already has given outpost - return false
				if (stationOutposts.Any(o => o.OPType == outpostDefinition.Type))
					return false;
			}

			BuildingHandler buildingHandler = _StationEffectHelper.GetTempBuildingHandler(station);
			if (outpostDefinition.PathDependency != null)
			{
				// This path dependency check verifies that every technology which must be known to build this outpost has been researched
				if (!outpostDefinition.PathDependency.IsValid(buildingHandler))
					return false;
			}

			// This required check verifies that all buildings are present at their minimum required levels
			if (outpostDefinition.Required != null)
			{
				// Unlike CanHandle, a null Required means there is no building requirement.
				if (!outpostDefinition.Required.IsFulfilled(buildingHandler))
					return false;
			}

			// Does the number of slots available to build the outpost match the number of slots
			// which have not yet been used + the number of outposts being built?
			int slotCount = OutpostRules.GetValidSlotsForOutpost(buildingHandler, outpostDefinition)
				.Count(s => !stationOutposts.Any(o => o.SlotId == s.Id));

			// Free slots are valid slots with no outpost in stationOutposts. Example: 3 valid, 1
			// used, 1 being built gives 2 > 1, so true; with 2 being built it is false.
			return slotCount > beingBuilt;
		}

		/// <summary>
		/// Returns how many of the specified outpost type are in the possession of the player
		/// </summary>
		/// <returns></returns>
		public int CountOutpostsOfType(IEnumerable<Outpost> ownedOutposts, OutpostType type)
		{
			return ownedOutposts.Count(o => o.OPType == type);
		}

		/// <summary>
		/// Returns the maximum number of this type the empire could possess
		/// If its technological dependencies are not met this will return 0 for example.
		/// </summary>
		public int MaxOfType(AStation station, OutpostDefinition outpostDefinition)
		{
			if (outpostDefinition == null)
				return 0;

			BuildingHandler buildingHandler = _StationEffectHelper.GetTempBuildingHandler(station);
			// Any unmet dependency or requirement gives 0. Otherwise the result is 1 whatever the
			// multiplicity or current count, and Required must be non-null.
			if ((outpostDefinition.PathDependency?.IsValid(buildingHandler) ?? true) == false || outpostDefinition.Required.IsFulfilled(buildingHandler) == false)
				return 0;

			return 1;	// These are station unique
		}
	}
}
