/*
 * Combat against an outpost, recorded as a movement action with the target empire id, outpost id,
 * whether the outpost was disabled and the damage done. Target and Outpost are loaded lazily from
 * their ids, and Outpost also serves as Structure. OutpostAttacked adds IMovementCompletedAction
 * to the same data.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons;
using Dortanix.Commons.Events;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;

namespace Dortanix.Achievements.Actions
{
	public abstract class AOutpostCombatAction : AMovementAction
	{
		public int TargetId { get; set; }


		public int OutpostId { get; set; }


		public bool WasDisabled { get; set; }


		public int DamageDone { get; set; }


		private AEmpire _target;

		public AEmpire Target => _target == null ? ( _target = EmpireManager.Get( TargetId ) ) : _target;


		private Outpost _outpost;


		public Outpost Outpost => _outpost ?? ( _outpost = OutpostManager.WithId( OutpostId ) );


		public IStructure Structure => Outpost;
	}


	public class OutpostAttacked : AOutpostCombatAction, IMovementCompletedAction
	{
	}
}
