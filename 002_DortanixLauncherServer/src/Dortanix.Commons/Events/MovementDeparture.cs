/*
 * Persisted record of a departing movement that holds the owning empire id and the mover, and
 * answers empire, origin, destination and movement type by lookup or delegation rather than
 * storing them.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Commons.Events
{
	[BsonIgnoreExtraElements]
	public class MovementDeparture : ATimedEntity<int>
	{
		[BsonElement("empireId")]
		public int EmpireId { get; set; }

		[BsonElement("_mv")]
		public IMover Mover { get; set; }

		public DateTime ArrivalTime { get; set; }

		public bool IsMovementTimeCapped { get; set; }

		public double MaxTravelTimeInHours { get; set; }

		public MovementDeparture()
		{
		}

		public MovementDeparture(Empire empire, IMover mover)
		{
			EmpireId = empire.Id;
			Mover = mover;
		}

		[BsonIgnore]
		[IgnoreMember]
		public AEmpire Empire => EmpireManager.Get(EmpireId);

		/// <summary>
		/// From, To and Type read through Mover, so they need a mover; the parameterless
		/// constructor leaves it unset.
		/// </summary>
		[BsonIgnore]
		[IgnoreMember]
		public HexIndex From => Mover.Position;

		[BsonIgnore]
		[IgnoreMember]
		public HexIndex To => Mover.Destination;

		[BsonIgnore]
		[IgnoreMember]
		public MovementType Type => Mover.Type;
	}
}
