/*
 * Player action listing the Mission objects that were detected.
 */
using System.Collections.Generic;
using Dortanix.GameEvents;

namespace Dortanix.Achievements.Actions
{
	public class MissionsDiscovered : APlayerAction
	{
		public IEnumerable< Mission > Detected { get; set; }
	}
}
