/*
 * Combat outcome for a movement-based action: target id, victory, damage, tactic, wipe-out, combat
 * type and destroyed units per type. The target empire is resolved lazily from TargetId.
 */
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Achievements.Actions
{
	public abstract class ACombatAction : AMovementAction
	{
		public int TargetId { get; set; }


		public bool Victory { get; set; }


		public int DamageDone { get; set; }


		public bool WonUsingTactics { get; set; }


		public CombatTactic TacticUsed { get; set; }


		public bool DefenderWipedOut { get; set; }


		public CombatType CombatType { get; set; }


		public Dictionary< UnitType, int > Destroyed { get; set; }

		private AEmpire _target;

		/// <summary>
		/// The lookup is cached only once it returns non-null, so a null result is looked up again
		/// on every access.
		/// </summary>
		public AEmpire Target => _target == null ? ( _target = EmpireManager.Get( TargetId ) ) : _target;
	}
}
