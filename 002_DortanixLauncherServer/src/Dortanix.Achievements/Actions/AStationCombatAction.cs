/*
 * Combat against a station, extending the shared combat record with the station id, destruction,
 * attempted and actual bomb damage, stolen resources, and destroyed buildings and levels. Station
 * is loaded lazily by id and exposed as Structure. StationAttacked and StationDefended carry the
 * same data but expose it as IAttackAction or IDefenceAction.
 */
using System.Collections.Generic;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Achievements.Actions
{
	public abstract class AStationCombatAction : ACombatAction, ICombatAction
	{
		public int StationId { get; set; }


		public bool WasDestroyed { get; set; }


		public int ActualBombDamage { get; set; }


		public int AttemptedBombDamage { get; set; }


		public DynamicResource ResourcesStolen { get; set; }


		public IEnumerable< int > BuildingsDestroyed { get; set; }


		public int BuildingLevelsDestroyed { get; set; }


		private AStation _station { get; set; }

		public AStation Station => _station == null ? ( _station = StationManager.WithId( StationId ) ) : _station;


		public IStructure Structure => Station;
	}


	public class StationAttacked : AStationCombatAction, IAttackAction
	{
	}

	public class StationDefended : AStationCombatAction, IDefenceAction
	{
	}
}
