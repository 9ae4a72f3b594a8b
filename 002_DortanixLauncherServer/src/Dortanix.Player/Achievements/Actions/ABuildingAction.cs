/*
 * Station action naming a building slot and type. BuildingHandler is built lazily from the empire,
 * the station's stats with its effect attributes, and whether the station is the capital. Building
 * is then fetched from that handler by TypeId and cached.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Achievements.Actions
{
	public abstract class ABuildingAction : AStationAction
	{
		public int SlotId { get; set; }
		public int TypeId { get; set; }


		private BuildingHandler _buildingHandler;

		private Building _building;

		public BuildingHandler BuildingHandler
		{
			get
			{
				if ( _buildingHandler == null )
					_buildingHandler = new BuildingHandler(
						Empire,
						new StationStats( Station, StationEffectManager.GetStationAttributes( Station ) ),
						Station.IsCapital );
				return _buildingHandler;
			}
		}

		public Building Building
		{
			get
			{
				if ( _building == null ) _building = BuildingHandler.GetBuilding( TypeId );
				return _building;
			}
		}
	}
}
