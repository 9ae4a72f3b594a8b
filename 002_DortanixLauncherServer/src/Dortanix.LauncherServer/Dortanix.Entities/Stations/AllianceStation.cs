/*
 * Defines a station whose type is fixed as AllianceStation and whose viewed level is its own
 * Level. Its constructors cover BSON deserialization, creation from a data model, and creation
 * from an empire id, position, name and buildings.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;

namespace Dortanix.Entities.Stations
{
	public class AllianceStation : AStation
	{
		[BsonConstructor]
		public AllianceStation() { }
		public AllianceStation(StationDataModel dataModel) : base(dataModel) { }
		public AllianceStation(int empireId, HexIndex position, string name, IDictionary<int, BuildingSlot> buildings)
		: base(empireId, position, name, buildings) { }

		[BsonIgnore]
		[MessagePack.IgnoreMember]
		public override StationType StationType => StationType.AllianceStation;

		public override int LevelViewed() => Level;
	}
}
