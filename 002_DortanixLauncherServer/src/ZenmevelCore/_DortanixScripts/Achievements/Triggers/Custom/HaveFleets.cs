/*
 * Each time a fleet is assembled, sets progress to the empire's current number of fleets.
 */
using System;
using System.Linq;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class HaveFleets : ASingleTrigger<FleetAssembled>
	{
		public HaveFleets() : base() {}
		public HaveFleets(HaveFleets other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new HaveFleets(this);
		}

		protected sealed override bool Trigger(FleetAssembled action)
		{
			// SetProgress decides what the trigger reports, so the result reflects the fleet count
			// at the moment of assembly.
			return SetProgress(FleetManager.Handler.GetFor(action.Empire).Count());
		}

		public override string ToString()
		{
			// Inflect is applied to the whole formatted sentence, for example "Have 3 fleet" with
			// Needed 3.
			return (string.Format("Have {0} fleet", Needed)).Inflect(Needed);
		}
	}
}
