/*
 * Player action listing the ObservedOutpost entries that were detected.
 */
using System.Collections.Generic;
using Dortanix.Entities.Outposts;

namespace Dortanix.Achievements.Actions
{
	public class OutpostDiscovered : APlayerAction
	{
		public IEnumerable< ObservedOutpost > Detected { get; set; }
	}
}
