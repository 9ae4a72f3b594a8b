/*
 * Timed movement of an empire's mover between hex cells, with speed and flags. Its queries
 * classify it against an empire by checking who owns the origin and destination cells. Its cancel
 * check combines a three-minute window, the mover's Cancel result and ownership.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Commons.Events
{
	public class MovementEvent : ATimedEntity<int>
	{
		[BsonElement("empireId")]
		public int EmpireId { get; set; }

		[BsonElement("_mv")]
		public IMover Mover { get; set; }

		[BsonElement("spd")]
		public double Speed { get; set; }

		public bool IsTimeCapped { get; set; }

		public MovementEvent()
		{
		}

		public MovementEvent(Empire empire, IMover mover, double speed = 0)
		{
			EmpireId = empire.Id;
			Mover = mover;
			Speed = speed;
		}
		
		/// <summary>
		/// Is this movement event fleetly moving at >= 2x base speed
		/// </summary>
		[BsonIgnore]
		public bool IsQuickMove { get; private set; }

		[BsonIgnore]
		[IgnoreMember]
		public AEmpire Empire => EmpireManager.Get(EmpireId);

		[BsonIgnore]
		[IgnoreMember]
		public HexIndex From => Mover.Position;

		[BsonIgnore]
		[IgnoreMember]
		public HexIndex To => Mover.Destination;

		[BsonIgnore]
		[IgnoreMember]
		public MovementType Type => Mover.Type;

		[IgnoreMember]
		public bool IsReturnMovement => Mover is IReturnMover;

		public bool IsOffensive => Type == MovementType.Assault || Type == MovementType.Raid
		                                                        || Type == MovementType.Sabotage || Type == MovementType.SabotageStation
		                                                        || Type == MovementType.AllianceAssault;

		public bool IsInboundTo(Empire empire)
		{
			// Inbound means the destination is the empire's cell with a structure, and the mover
			// is either returning or came from a cell the empire does not own.
			return (IsReturnMovement || Cell.At(From).Empire != empire) && Cell.At(To).Empire == empire
				   && Cell.At(To).Structure != null;
		}

		public bool IsOutboundFrom(Empire empire)
		{
			// A return mover is never outbound; otherwise the origin must be the empire's
			// structure cell and the destination a cell owned by someone else.
			return IsReturnMovement == false && Cell.At(To).Empire != empire && Cell.At(From).Empire == empire
				   && Cell.At(From).Structure != null;
		}

		public bool Targeted(Empire empire)
		{
			// A return mover is matched on its origin cell and any other mover on its destination;
			// both cases need a structure there.
			if(IsReturnMovement)
				return Cell.At(From).Empire == empire && Cell.At(From).Structure != null;
			else
				return Cell.At(To).Empire == empire && Cell.At(To).Structure != null;
		}

		public AEmpire GetOwner()
		{
			return Empire;
		}

		public bool CanCancel(int cancelerId, DateTime time)
		{
			// The checks run in this order, so Mover.Cancel() is only called while the window is
			// still open.
			if (IsBeyondCancelTime(time))
				return false;
			if (Mover.Cancel() == null)
				return false;
			return cancelerId == EmpireId;
		}
		public bool IsBeyondCancelTime(DateTime time)
		{
			// The limit is strictly more than 3 minutes, so a request exactly 3 minutes after
			// DateStarted can still cancel.
			return (time - this.DateStarted).TotalMinutes > 3;
		}
	}
}
