/*
 * Trigger fed by StationUpgraded that sets progress to the number of the empire's stations at or
 * above Level - 1. Level is stored at MessagePack key 4 and carried over by the copy constructor.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class HaveStationsAtLevel : ASingleTrigger
		<StationUpgraded>
	{
		[Key( 4 )]
		public int Level { get; set; }

		public HaveStationsAtLevel()
		{
		}

		public HaveStationsAtLevel( HaveStationsAtLevel other ) : base( other )
		{
			Level = other.Level;
		}

		public override AGenericTrigger GetCopy( ) => new HaveStationsAtLevel( this );

		protected sealed override bool Trigger( StationUpgraded action )
		{
			var minLevel = Level - 1;
			// For example, with Level 3 the minimum is 2, so a station upgraded to level 1 returns
			// false without recounting.
			if ( action.Station.Level < minLevel ) return false;

			var empire = EmpireManager.Get( action.EmpireId );

			return SetProgress( empire.Stations.Count( x => x.Level >= minLevel ) );
		}

		public override string ToString( ) => $"Upgrade a station to level {Needed + 1}.";
	}
}
