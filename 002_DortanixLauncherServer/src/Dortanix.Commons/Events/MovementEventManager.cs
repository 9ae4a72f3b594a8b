using Dortanix.Commons.Board;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;

namespace Dortanix.Commons.Events
{
	/// <summary>
	/// The value comes from GameRules, not from the base-interference table that XFormationStats
	/// reads.
	/// </summary>
	public static class XMovementType
	{
		
		/// <summary>
		/// Signal Interference this particular movement contributes to the fleet
		/// towards being detected
		/// </summary>
		/// <returns>The signal interference.</returns>
		/// <param name="type">Type.</param>
		/// 
		public static double GetSignalInterference(this MovementType type) => GameRules.GetMovementSignalInterference(type);
		
	}
}
