/*
 * Combat rule settings: raid lethality, capture permissions, tactic training values and per-phase
 * definitions for assault, raid and sabotage. Lookups tolerate missing keys. A missing tactic
 * yields a fresh definition that is superior to nothing, a missing phase definition yields null,
 * and a missing phase modifier yields 1.
 */
using System.Collections.Generic;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;

namespace Dortanix.Commons.Rules.CombatRules
{
    public class CombatRuleDefinitions
    {
        /// <summary>
        /// World target weight for production buildings
        /// </summary>
        public int ProductionBuildingBiasWeight { get; set; }

        public double PlayerRaidLethality { get; set; }
        public double NPCRaidLethality { get; set; }
        public bool IsPlayerStationCaptureAllowed { get; set; }
        public bool IsNpcStationCaptureAllowed { get; set; }
        public bool IsAllianceStationCaptureAllowed { get; set; }
        public bool IsSuperStructureCaptureAllowed { get; set; }

        public SerializedEffect SabotagedNpcHitPointEffect { get; set; }
        
        /// <summary>
        /// How many hours it takes for a unit to reach full tactic proficiency
        /// </summary>
        public int HoursForFullTacticProficiency { get; set; }

        /// <summary>
        /// Credit cost to instantly finish tactic training
        /// </summary>
        public int TacticInstantTrainCost { get; set; }

        public Dictionary<CombatTactic, CombatTacticDefinition> TacticDefinitions { get; set; }

        public Dictionary<CombatPhaseType, CombatPhaseDefinition> AssaultPhaseDefinitions { get; set; }

        public Dictionary<CombatPhaseType, CombatPhaseDefinition> RaidPhaseDefinitions { get; set; }
        public Dictionary<CombatPhaseType, CombatPhaseDefinition> SabotagePhaseDefinitions { get; set; }

	    public CombatTacticDefinition GetTacticDefinition(CombatTactic tactic)
	    {
		    // The fallback is a new object on each call and is not added to the dictionary.
		    if (!TacticDefinitions.ContainsKey(tactic))
		    {
				//If there's no entry, create a dummy entry
				return new CombatTacticDefinition
			    {
				    SuperiorTo = CombatTactic.None
			    };
		    }

		    return TacticDefinitions[tactic];
	    }

	    public CombatPhaseDefinition GetAssaultPhaseDefinition(CombatPhaseType phase)
	    {
			if (!AssaultPhaseDefinitions.ContainsKey(phase))
				return null;

		    return AssaultPhaseDefinitions[phase];
	    }

		public double GetAssaultPhaseModifier(CombatPhaseType phaseType)
	    {
			if (!AssaultPhaseDefinitions.ContainsKey(phaseType))
				return 1;

			return AssaultPhaseDefinitions[phaseType].Modifier;
	    }

		public CombatPhaseDefinition GetRaidPhaseDefinition(CombatPhaseType phase)
		{
			if (!RaidPhaseDefinitions.ContainsKey(phase))
				return null;

			return RaidPhaseDefinitions[phase];
		}

		public double GetRaidPhaseModifier(CombatPhaseType phaseType)
		{
			if (!RaidPhaseDefinitions.ContainsKey(phaseType))
				return 1;
			return RaidPhaseDefinitions[phaseType].Modifier;
		}

		public CombatPhaseDefinition GetSabotagePhaseDefinition(CombatPhaseType phase)
		{
			if (!SabotagePhaseDefinitions.ContainsKey(phase))
				return null;

			return SabotagePhaseDefinitions[phase];
		}

		public double GetSabotagePhaseModifier(CombatPhaseType phaseType)
		{
			if (!SabotagePhaseDefinitions.ContainsKey(phaseType))
				return 1;
			return SabotagePhaseDefinitions[phaseType].Modifier;
		}

		/// <summary>
		/// The checks run in order: None is never superior, a tactic is not superior to itself, an
		/// undefined tactic loses, and a defined tactic beats any undefined one. Otherwise
		/// superiority runs one way through SuperiorTo: if A lists B, A beats B, but B beats A only
		/// if B lists A.
		/// </summary>
		public bool IsTacticSuperior(CombatTactic tactic, CombatTactic otherTactic)
		{
			if (tactic == CombatTactic.None)
				return false;
			if (tactic == otherTactic)
				return false;
			if (!TacticDefinitions.ContainsKey(tactic))
				return false;
			if (!TacticDefinitions.ContainsKey(otherTactic))
				return true;

			// The key is known to exist at this point, so this returns the stored definition and
			// never the fallback.
			var def = GetTacticDefinition(tactic);
			return def.SuperiorTo == otherTactic;
		}
    }

	/// <summary>
	/// The per-phase value returned by the modifier getters.
	/// </summary>
	public class CombatPhaseDefinition
	{
		public double Modifier { get; set; }
	}

	/// <summary>
	/// Names the single tactic that this one beats.
	/// </summary>
	public class CombatTacticDefinition
	{
		public CombatTactic SuperiorTo { get; set; }
	}
}
