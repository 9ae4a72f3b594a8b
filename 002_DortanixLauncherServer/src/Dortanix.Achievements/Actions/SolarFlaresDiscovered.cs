/*
 * Player action listing the StarMission objects that were detected.
 */
using System.Collections.Generic;
using Dortanix.GameEvents;

namespace Dortanix.Achievements.Actions
{
	public class SolarFlaresDiscovered : APlayerAction
	{
		public IEnumerable<StarMission> Detected { get; set; }
	}
}
