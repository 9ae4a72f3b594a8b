/*
 * Holds the result of a sabotage attempt, in which attackers damage a single target, and tailors
 * it per viewer. GetTitle hides an anonymous attacker's name from everyone but that attacker.
 * GetCopyFor gives the attacking side a reduced copy when all their units were destroyed. The
 * other getters read counts, losses and loot from the held SabotageCombat.
 */
using System.Linq;
using MessagePack;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Shared.Commons.CombatSystem.Actors.Empires;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;
using Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Results
{
	public class SabotageResult : ACombatResult<SabotageCombat>
	{
		/// <summary>
		/// Keys 6 and 7 follow the base classes' keys 2 to 5 and must not reuse them.
		/// </summary>
		[Key(6)]
		public bool IsAttackerAnonymous { get; set; }

		[Key(7)]
		public bool IsDefenderAnonymous { get; set; }

		public SabotageResult()
		{
		}

		public SabotageResult(HexIndex position,
			CombatParticipants participants, SabotageCombat combat,
			bool isAttackerAnonymous, bool isDefenderAnonymous)
			: base(position, participants, combat, isAttackerAnonymous || isDefenderAnonymous)
		{
			IsAttackerAnonymous = isAttackerAnonymous;
			IsDefenderAnonymous = isDefenderAnonymous;
		}

		/// <summary>
		/// Computes the outcome from the combat on every call instead of reading a stored outcome
		/// field as station results do.
		/// </summary>
		public override CombatOutcomeType GetOutcome()
		{
			return Combat.ComputeCombatOutcome();
		}

		public override string GetTitle(int participantId)
		{
			var attacker = Participants.Attacker;
			var defender = Participants.Defender;
			var outcome = GetOutcome();
			// The viewer sees the real attacker name if they are the attacking empire or the
			// attacker is not anonymous; otherwise they see "Someone".
			var attackerName =
				participantId == attacker.EmpireId
				|| !IsAttackerAnonymous
					? attacker.Name
					: "Someone";

			var result = outcome == CombatOutcomeType.Success ? "succeeded!" : "failed!";

			return attackerName + " attempted to sabotage " + defender.Name + "'s " + Combat.Target.GetFullName()
				+ " and " + result;
		}

		public override ACombatResult GetCopyFor(int participantId)
		{
			// Only the main attacker and assisting attackers get a tailored result; defenders and
			// anyone else receive this same instance.
			if (participantId != Participants.Attacker.EmpireId
				&& !Participants.AssistingAttackers.ContainsKey(participantId))
				return this;

			var combat = Combat;
			// With no combat attached, returns a placeholder with an empty SabotageCombat and both
			// sides marked anonymous.
			if (combat == null) return new SabotageResult(Position, Participants, new SabotageCombat(), true, true);

			// All returns true on an empty unit list, so an attacker force with no units counts as
			// lost and gets the reduced copy.
			var attackerLost = combat.Attackers.AllUnits.All(unit => unit.IsDestroyed);
			if (!attackerLost)
				return this;

			// The copy keeps the target, attackers, attacker tactics and phases but swaps in empty
			// Defenders and no defender tactic, so the defending side's force is left out.
			var combatCopy = new SabotageCombat(
				combat.Target, combat.Attackers, new Defenders(), new TacticContainer(combat.AttackerTactics, true),
				new TacticContainer(CombatTactic.None), combat.Phases);

			// The copy names the attacker and marks the defender anonymous, and it keeps the
			// original's DateCreated.
			return new SabotageResult(Position, Participants, combatCopy, false, true)
			{
				DateCreated = DateCreated
			};
		}

		public override double GetAttackersTotalHPLost()
		{
			return GetTotalHPLost(Combat.Attackers);
		}

		public override double GetDefendersTotalHPLost()
		{
			return GetTotalHPLost(Combat.Defenders);
		}

		private double GetTotalHPLost(ACombatForce force)
		{
			return force?.AllUnits?.Sum(unit => unit.OriginalHitPoints - unit.CurrentHitPoints) ?? 0;
		}

		public override int GetTotalAttackers()
		{
			return Combat.Attackers.AllUnits.Sum(unit => unit.OriginalSize);
		}

		public override int GetTotalAttackersLost()
		{
			return Combat.Attackers.AllUnits.Sum(unit => unit.DestroyedShips);
		}

		public override int GetTotalAttackerXPGain()
		{
			return Combat.Attackers.TotalXPGained;
		}

		public override int GetTotalDefenders()
		{
			return Combat.Defenders.AllUnits.Sum(unit => unit.OriginalSize);
		}

		public override int GetTotalDefendersLost()
		{
			return Combat.Defenders.AllUnits.Sum(unit => unit.DestroyedShips);
		}

		public override int GetTotalDefenderXPGain()
		{
			return Combat.Defenders.TotalXPGained;
		}

		public override int GetTotalCostOfUnits()
		{
			return Combat.Attackers.AllUnits.Sum(unit => unit.TotalCost)
				+ Combat.Defenders.AllUnits.Sum(unit => unit.TotalCost);
		}

		public override int GetTotalXpGained()
		{
			return Combat.Attackers.TotalXPGained + Combat.Defenders.TotalXPGained;
		}

		public override ACache GetCache()
		{
			return Combat.CacheLooted;
		}

		public override DynamicResource GetResourcesLooted()
		{
			return Combat.ResourcesLooted;
		}

		public override int GetConquestPointsGained()
		{
			return Combat.ConquestPointsAwarded;
		}

		public override CombatType GetCombatType()
		{
			return Combat.Type;
		}

		public override string GetTargetName()
		{
			return Combat.Target.GetFullName();
		}
	}
}
