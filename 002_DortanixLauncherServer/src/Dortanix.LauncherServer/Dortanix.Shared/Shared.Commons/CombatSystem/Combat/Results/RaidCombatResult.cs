namespace Dortanix.Shared.Commons.CombatSystem.Combat.Results
{
	/// <summary>
	/// The result of a raid on a station.
	/// </summary>
	public class RaidCombatResult : AStationCombatResult
	{
		public RaidCombatResult()
		{
		}

		public override string GetTargetName()
		{
			return Combat.DefenderStation.Name;
		}

		/// <summary>
		/// Attackers and defenders of a station see the same result.
		/// </summary>
		public override ACombatResult GetCopyFor(int participantId)
		{
			return this;
		}
	}
}
