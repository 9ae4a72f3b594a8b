/*
 * Shared core of the phase-based combats, with the assault and raid variants alongside it.
 * ADefaultCombat holds the phase list, both forces and both tactic containers. Its fight step
 * walks the phases in order and hands each one to a subclass override, which checks the phase's
 * type and runs it against the forces. After the phases, each subclass's completion hook settles
 * capture, loot, outcome and conquest points in its own order. The outcome compares total hit
 * points lost on each side.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.CombatSystem.Combat
{
	/// <summary>
	/// Union tags 0 to 2 pick the concrete class when a stored combat is read back as
	/// ADefaultCombat; the keys below continue after the base class's 0 to 3.
	/// </summary>
	[MessagePackObject]
	[Union(0, typeof(AssaultCombat))]
	[Union(1, typeof(RaidCombat))]
	[Union(2, typeof(Sabotage.SabotageCombat))]
	public abstract class ADefaultCombat : ACombat, IStandardCombat, ITacticalCombat, ITacticalAttackerCombat, ITacticalDefenderCombat
	{
		#region Properties

		[Key(4)]
		public List<ICombatPhase> Phases { get; set; }

		[Key(5)]
		public TacticContainer AttackerTactics { get; set; }

		[Key(6)]
		public TacticContainer DefenderTactics { get; set; }

		[Key(7)]
		public Attackers Attackers { get; set; }

		[Key(8)]
		public Defenders Defenders { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every property null, so Phases and both forces must be assigned before Process or
		/// Reset dereference them.
		/// </summary>
		protected ADefaultCombat()
		{

		}

		protected ADefaultCombat(
			List<ICombatPhase> phases,
			Attackers attackingForce,
			Defenders defendingForce)
		{
			Phases = phases;
			Attackers = attackingForce;
			Defenders = defendingForce;
		}

		#endregion

		#region Process

		protected override void OnStartCombat()
		{
			// Phases run strictly in list order, one call per index; an empty list means no
			// fighting at all.
			for (var currentPhase = 0; currentPhase < Phases.Count; currentPhase++)
			{
				ProcessPhase(currentPhase);
			}
		}

		protected abstract void ProcessPhase<TPhase>(TPhase phase)
			where TPhase : ICombatPhase;

		public void ProcessPhase(int phaseIndex)
		{
			// An index outside the list is ignored silently instead of raising an error.
			if (phaseIndex < 0 || phaseIndex >= Phases.Count)
				return;

			var phase = Phases[phaseIndex];
            // The variable is typed ICombatPhase, so this resolves to the generic overload with
            // TPhase as ICombatPhase, and the subclass then casts it to its own phase type.
            ProcessPhase(phase);
		}
        /// <summary>
        ///		Determines whether all the attackers were stealthed upon a total attack.
        /// </summary>
        public bool IsStealthAttack()
		{
			// With no attackers this returns false; with attackers but an empty Details map, All
			// returns true.
			if (Attackers == null)
				return false;

			var allAreStealthed = Attackers.Details.Values.All(x => x.IsStealthed);
			return allAreStealthed;
		}

		#endregion

		#region Reset

		public override void Reset()
		{
			Attackers.Reset();

			Defenders.Reset();
		}

		#endregion

		#region Result

		public virtual CombatOutcomeType ComputeCombatOutcome()
		{
			// Sums each side's original hit points and the amount lost (original minus current),
			// then stores the verdict in CombatOutcome as well as returning it.
			var originalAttackHp = 0d;
			var hpAttackersLost = 0d;
			foreach (var attacker in Attackers.AllUnits)
			{
				originalAttackHp += attacker.OriginalHitPoints;
				hpAttackersLost += attacker.OriginalHitPoints - attacker.CurrentHitPoints;
			}

			var originalDefenderHp = 0d;
			var hpDefendersLost = 0d;
			foreach (var self in Defenders.AllUnits)
			{
				originalDefenderHp += self.OriginalHitPoints;
				hpDefendersLost += self.OriginalHitPoints - self.CurrentHitPoints;
			}

			CombatOutcome = GetCombatOutcome(originalAttackHp, hpAttackersLost, originalDefenderHp, hpDefendersLost);
			return CombatOutcome;
		}

		public virtual CombatOutcomeType GetCombatOutcome(double originalAttackerHp, double attackerHpLost, double originalDefenderHp, double defenderHpLost)
		{
			// Checks run in order: a wiped-out attacker facing no defender hit points counts as a
			// defender victory, and no attacker losses against no defender hit points means nobody
			// defended.
			if (attackerHpLost >= originalAttackerHp && originalDefenderHp == 0)
				return CombatOutcomeType.DefenderVictory;

			if ((attackerHpLost == 0 && originalDefenderHp == 0))
				return CombatOutcomeType.NoActiveDefenders;

			var averageHitPointsLost = (attackerHpLost + defenderHpLost) / 2.0f;

			var hpDifference = attackerHpLost - defenderHpLost;
			hpDifference = Math.Abs(hpDifference);

			// Relative gap between the losses; Max(1, ...) keeps the divisor at least 1, so zero
			// losses on both sides give 0 and EvenlyMatched. Example: losses 100 and 104 average
			// 102 with a gap of 4, factor about 0.039, within 5 percent, so EvenlyMatched; losses
			// 50 and 150 give factor 1, and the side that lost less wins.
			var evenlyMatchedFactor = hpDifference / Math.Max(1, averageHitPointsLost);
			if (evenlyMatchedFactor <= 0.05)
			{
				return CombatOutcomeType.EvenlyMatched;
			}

			if (attackerHpLost < defenderHpLost)
			{
				return CombatOutcomeType.AttackerVictory;
			}

			if (attackerHpLost > defenderHpLost)
			{
				return CombatOutcomeType.DefenderVictory;
			}

			return CombatOutcomeType.Undefined;
		}

		#endregion
	}

    /// <summary>
    /// Assault variant: fights over a station with both sides' tactics, and surviving troop
    /// carriers can capture the station.
    /// </summary>
    public class AssaultCombat : Phased.ADefaultStationCombat
    {
        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        public override CombatType Type => CombatType.Assault;

        public AssaultCombat()
        {
        }

        public AssaultCombat(
            Actors.Structures.Stations.CombatStation station,
            Attackers attackingForce,
            Defenders defendingForce,
            List<ICombatPhase> phases,
            TacticContainer attTactics,
            TacticContainer defTactics) :
            base(phases, station, attackingForce, defendingForce)
        {
            AttackerTactics = attTactics;
            DefenderTactics = defTactics;
        }

        protected override void OnSetup()
        {
        }

        protected override void OnCombatCompleted()
        {
            //if any troop carrier survived...
            if (Attackers.TroopCarriers.Any(x => x.CurrentHitPoints > 0))
            {
                // Only reached when at least one carrier still has hit points; the full carrier
                // list, destroyed ones included, is passed to the capture dealer.
                var captureDealer = new DamageDealers.StationCaptureDealer();
                captureDealer.ApplyStationCapture(Attackers.TroopCarriers, DefenderStation);
            }

            // Resources are looted only from a station that stayed uncaptured, and only if at
            // least one attacker's details allow looting; the cache and the outcome are computed
            // regardless, after any capture.
            if (!DefenderStation.IsCaptured)
            {
                var details = Attackers.Details.Values.Where(x => x.LootsResources);
                if (details.Any())
                    UpdateLootedResources();
            }

            UpdateLootedCache();
            ComputeCombatOutcome();

            UpdateConquestPointsAwarded();
        }

        protected override DynamicResource GetLootableResources()
        {
            var resources = DefenderStation.StoredResources;

            return resources;
        }

        protected override void ProcessPhase<TPhase>(TPhase phase)
        {
            // Any phase other than an AssaultPhase aborts the combat with
            // InvalidOperationException.
            var assault = phase as AssaultPhase;
            if (assault == null)
                throw new InvalidOperationException("Assault combat can only contain assault phases");

            assault.Process(DefenderStation, Attackers, Defenders, AttackerTactics, DefenderTactics);

        }
    }

    /// <summary>
    /// Raid variant: attackers bring no tactic, Lethality is stored under key 10, and loot is
    /// always taken, with no capture step.
    /// </summary>
    public class RaidCombat : ADefaultStationCombat
    {
        [Key(10)]
        public double Lethality { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [IgnoreMember]
        public override CombatType Type => CombatType.Raid;

        public RaidCombat()
        {
        }

        public RaidCombat(
            Actors.Structures.Stations.CombatStation station,
            Attackers attackingForce,
            Defenders defendingForce,
            List<ICombatPhase> phases,
            TacticContainer defTactics,
            double lethality) :
            base(phases, station, attackingForce, defendingForce)
        {
            // Attackers fight with CombatTactic.None; only the defender's tactic takes part.
            AttackerTactics = new TacticContainer(CombatTactic.None) {Tactic = CombatTactic.None};
            DefenderTactics = defTactics;

            Lethality = lethality;
        }

        protected override void OnSetup()
        {
        }

        protected override void OnCombatCompleted()
        {
            // Outcome first, then resources and cache, then conquest points, with no condition on
            // looting.
            ComputeCombatOutcome();
            UpdateLoot();
            UpdateConquestPointsAwarded();
        }

        public void UpdateLoot()
        {
            UpdateLootedResources();
            UpdateLootedCache();
        }

        protected override DynamicResource GetLootableResources()
        {
            var resources = DefenderStation.StoredResources;
            // Deuterium is zeroed in the returned resources, unlike the assault version, which
            // returns the stored resources as they are.
            resources.Deuterium = 0;

            return resources;
        }

        protected override void ProcessPhase<TPhase>(TPhase phase)
        {
            var raid = phase as RaidPhase;
            if (raid == null)
                throw new InvalidOperationException("Raid combat can only contain raid phases");

            raid.Process(
                DefenderStation,
                Attackers,
                AttackerTactics,
                Defenders,
                DefenderTactics);
        }
    }
}
