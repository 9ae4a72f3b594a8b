/*
 * Achievement trigger that, when an outpost is upgraded, recounts the empire's outposts across all
 * stations at or above a level and writes the count with SetProgress.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using DravaRix;

namespace Dortanix.Achievements.Triggers {

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class HaveOutpostsAtLevel : ASingleTrigger<OutpostUpgraded> {
		[Key( 4 )]
		public int Level { get; set; }

		public HaveOutpostsAtLevel() { }
		public HaveOutpostsAtLevel( HaveOutpostsAtLevel other ) : base( other ) {
			Level = other.Level;
		}
		public override AGenericTrigger GetCopy() => new HaveOutpostsAtLevel( this );

		protected sealed override bool Trigger( OutpostUpgraded action ) {
			// Level is one-based in the description while outpost levels are compared one lower:
			// Level 3 counts outposts whose Level is 2 or more, and the recount runs only when the
			// upgraded outpost itself passes that check.
			int level = Level - 1;

			if ( action.Outpost.Level >= level ) {
				int progress = EmpireManager.Get( action.EmpireId ).Stations.SelectMany( x => x.Outposts )
					.Where( x => x.Level >= level ).Count();

				return SetProgress( progress );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Have {0} Level {1} {2}.", Needed, Level, "Outpost".Inflect(Needed));
		}
	}
}
