/*
 * Instigator record for a combat that brings no units. The constructor copies the empire, combat
 * type, tactics, origin and target hexes and signal interference, and starts CombatUnits as an
 * empty list. All setters are private, so values are set only in the constructor.
 */
using System.Collections.Generic;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Initialization
{
	public class EmptyCombatInstigator : ICombatInstigator
	{
		public int EmpireId { get; private set; }
		public CombatType CombatType { get; private set; }
		public TacticContainer Tactics { get; private set; }
		public HexIndex OriginLocation { get; private set; }
		public HexIndex TargetLocation { get; private set; }
		public List<ACombatUnit> CombatUnits { get; private set; }
		public double SignalInterference { get; private set; }

		public EmptyCombatInstigator(int empireId, CombatType type, TacticContainer tactics, HexIndex origin, HexIndex target, double signalInterference)
		{
			EmpireId = empireId;
			CombatType = type;
			Tactics = tactics;
			OriginLocation = origin;
			TargetLocation = target;
			SignalInterference = signalInterference;
			CombatUnits = new List<ACombatUnit>();
		}
	}
}
