/*
 * Base for movement actions, adding the destination hex and MovementType. MovementCompleted,
 * MovementCanceled and MovementStarted are concrete variants, told apart by the interface each
 * implements.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons;
using Dortanix.Commons.Events;

namespace Dortanix.Achievements.Actions
{
	public abstract class AMovementAction :
		APlayerAction,
		IMovementAction
	{
		public HexIndex Destination { get; set; }


		public MovementType MovementType { get; set; }
	}

	/// <summary>
	/// Also the base of other completed-movement actions, such as StationBuilt and game-event
	/// completions.
	/// </summary>
	public class MovementCompleted :
		AMovementAction,
		IMovementCompletedAction
	{
		public MovementCompleted()
		{
		}
	}

	public class MovementCanceled :
		AMovementAction,
		IMovementCanceledAction
	{
		public MovementCanceled()
		{
		}
	}

	public class MovementStarted :
		AMovementAction,
		IMovementStartedAction
	{
		public MovementStarted()
		{
		}
	}
}
