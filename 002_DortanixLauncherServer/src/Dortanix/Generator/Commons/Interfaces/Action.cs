using System;
using System.Collections.Generic;

namespace Dortanix.Achievements.Actions
{
	/// <summary>
	/// A combat action adds the target, the outcome and losses to the common player action details.
	/// </summary>
	public interface ICombatAction : IPlayerActionDetails
	{
        Entities.Empires.AEmpire Target { get; }

        bool Victory { get; }

        int DamageDone { get; }

        /// <summary>
        /// Counts of destroyed units keyed by UnitType.
        /// </summary>
        Dictionary<UnitType, int> Destroyed { get; }

        GamePieces.Structures.IStructure Structure { get; }

        bool WonUsingTactics { get; }

        bool DefenderWipedOut { get; }

        Shared.Commons.CombatSystem.CombatTactic TacticUsed { get; }

        Shared.Commons.CombatSystem.CombatType CombatType { get; }
	}

	public interface IMovementAction : IPlayerActionDetails
	{
        HexIndex Destination { get; }

        Commons.Events.MovementType MovementType { get; }
	}

	/// <summary>
	/// Base for all action details. Obsolete without the error flag, Empire still compiles, but
	/// EmpireId is the field to read.
	/// </summary>
	public interface IPlayerActionDetails
	{
        /// <summary>
        /// get the id of the empire the player alt was on when performing a give action
        /// </summary>
        int EmpireId { get; }

        /// <summary>
        /// Legacy field, use EmpireId instead
        /// </summary>
        [Obsolete("Do NOT use this! Use EmpireId instead")]
        Entities.Empires.Empire Empire { get; }

        /// <summary>
        /// The date the action was performed
        /// </summary>
        DateTime Date { get; }

        /// <summary>
        /// The Position at which the action took place
        /// </summary>
        HexIndex Position { get; }
	}

	/// <summary>
	/// One production event: a unit type and how many were produced.
	/// </summary>
	public interface IUnitsProducedAction : IPlayerActionDetails
	{
        UnitType Type { get; }

        int Amount { get; }
	}
}
