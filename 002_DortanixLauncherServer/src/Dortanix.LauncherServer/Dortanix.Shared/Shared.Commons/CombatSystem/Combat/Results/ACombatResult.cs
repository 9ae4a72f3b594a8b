/*
 * Defines the serializable record of a finished combat. An abstract base reports outcome, losses,
 * XP, loot and titles through abstract getters and holds position, participants and the deprecated
 * flag. A generic layer holds the concrete combat object and answers from it. MessagePack restores
 * a stored result as the right subtype through the union tags.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Shared.Commons.CombatSystem.Actors.Empires;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;
using Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Results
{
	/// <summary>
	/// Union tags are written into the serialized data, so renumbering or reusing one makes stored
	/// results deserialize as the wrong type or fail.
	/// </summary>
	[MessagePackObject(false)]
	[Union(0, typeof(SabotageResult))]
	[Union(1, typeof(AssaultCombatResult))]
	[Union(2, typeof(RaidCombatResult))]
	public abstract class ACombatResult : AEntity<int>
	{
		/// <summary>
		/// Both GetTitle overloads return this unless a subtype overrides them.
		/// </summary>
		private const string Undefined = "Undefined";
		
		public abstract CombatOutcomeType GetOutcome();
		public abstract string GetTargetName();
		public abstract int GetTotalAttackers();
		public abstract int GetTotalAttackersLost();
		public abstract int GetTotalAttackerXPGain();
		public abstract int GetTotalDefenders();
		public abstract int GetTotalDefendersLost();
		public abstract int GetTotalDefenderXPGain();
		public abstract double GetAttackersTotalHPLost();
		public abstract double GetDefendersTotalHPLost();
		public abstract int GetTotalCostOfUnits();
		public abstract int GetTotalXpGained();
		public abstract ACache GetCache();
		public abstract DynamicResource GetResourcesLooted();
		public abstract int GetConquestPointsGained();
		public abstract CombatType GetCombatType();
		public abstract ADefaultCombat GetCombat();
		public abstract ACombatResult GetCopyFor(int participantId);

		[Key(2)]
		public HexIndex Position { get; set; }

		[Key(3)]
		public CombatParticipants Participants { get; set; }

		[Key(4)]
		public bool Deprecated { get; set; }

		protected ACombatResult()
		{
		}

		protected ACombatResult(HexIndex position, CombatParticipants participants, bool deprecated)
		{
			Position = position;
			Participants = participants;
			Deprecated = deprecated;
		}

		public virtual string GetTitle()
		{
			return Undefined;
		}

		public virtual string GetTitle(int participantId)
		{
			return Undefined;
		}
	}

	public abstract class ACombatResult<T> : ACombatResult
		where T : ADefaultCombat
	{
		/// <summary>
		/// Keys 2 to 5 on the base and generic layer share one serialized layout with subtype keys,
		/// so subtypes must use higher numbers.
		/// </summary>
		[Key(5)]
		public T Combat { get; set; }

		protected ACombatResult()
		{
		}

		protected ACombatResult(HexIndex position, CombatParticipants participants, T combat, bool deprecated)
			: base(position, participants, deprecated)
		{
			Combat = combat;
		}

		/// <summary>
		/// Process and Reset forward to the held combat, so Combat must be set first. A result
		/// built with the parameterless constructor has it null until assignment or deserialization
		/// fills it.
		/// </summary>
		public void Process()
		{
			Combat.Process();
		}

		public void Reset()
		{
			Combat.Reset();
		}

		public override ADefaultCombat GetCombat()
		{
			return Combat;
		}
	}
}
