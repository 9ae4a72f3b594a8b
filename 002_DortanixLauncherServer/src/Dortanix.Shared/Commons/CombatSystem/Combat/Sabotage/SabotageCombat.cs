/*
 * Sabotage variant of the phase-based combat: attackers act on an ISabotageTarget instead of a
 * station, and both sides' tactics are used. Every phase must be a SabotagePhase or processing
 * throws InvalidOperationException. Success or failure depends only on whether the target reports
 * itself sabotaged afterwards.
 */
using MessagePack;
using System;
using System.Collections.Generic;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage
{
    public class SabotageCombat : ADefaultCombat,
        ISabotageCombat
    {
        #region Properties

        [Key(9)]
        public ISabotageTarget Target { get; set; }

        [IgnoreMember]
        public override CombatType Type => CombatType.Sabotage;

        #endregion

        #region Constructors

        public SabotageCombat()
        {

        }

        public SabotageCombat(
            ISabotageTarget target,
            Attackers attackingForce,
            Defenders defendingForce,
            TacticContainer attTactics,
            TacticContainer defTactics,
            List<ICombatPhase> phases) :
            base(phases, attackingForce, defendingForce)
        {
            Target = target;

            AttackerTactics = attTactics;
            DefenderTactics = defTactics;
        }

        #endregion

        #region Process

        protected override void OnSetup()
        {
        }

        /// <summary>
        /// Completion does nothing, so Process leaves CombatOutcome and the loot fields as they
        /// were; ComputeCombatOutcome has to be called to set the outcome.
        /// </summary>
        protected override void OnCombatCompleted()
        {
        }

        #endregion

        #region Result

        public override void Reset()
        {
            base.Reset();

            // Target must be non-null here, as must both forces reset by the base.
            Target.Reset();
        }

        /// <summary>
        /// The hit-point arguments are ignored; ComputeCombatOutcome still sums them, but the
        /// verdict comes only from the target.
        /// </summary>
        public override CombatOutcomeType GetCombatOutcome(double originalAttackerHp, double attackerHpLost, double originalDefenderHp, double defenderHpLost)
        {
            if (Target.IsSabotaged())
                return CombatOutcomeType.Success;
            else
                return CombatOutcomeType.Failure;
        }


        protected override void ProcessPhase<TPhase>(TPhase phase)
        {
            var sabotage = phase as SabotagePhase;
            if (sabotage == null)
                throw new InvalidOperationException("Sabotage combat can only contain sabotage phases");

            sabotage.Process(
                Target,
                Attackers,
                AttackerTactics,
                Defenders,
                DefenderTactics);
        }
        #endregion
    }
}
