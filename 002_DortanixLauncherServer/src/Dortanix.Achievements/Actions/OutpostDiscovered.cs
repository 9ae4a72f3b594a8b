using System.Collections.Generic;
using Dortanix.Core.Observers.Outposts;
using Dortanix.Entities.Outposts;

namespace Dortanix.Achievements.Actions
{
	public class OutpostDiscovered : APlayerAction
	{
		public IEnumerable< ObservedOutpost > Detected { get; set; }
	}
}
