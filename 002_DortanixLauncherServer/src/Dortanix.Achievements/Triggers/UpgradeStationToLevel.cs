/*
 * Trigger that sets progress to the upgraded station's level plus one on each StationUpgraded.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class UpgradeStationToLevel : ASingleTrigger
		<StationUpgraded>
	{
		public UpgradeStationToLevel()
		{
		}

		public UpgradeStationToLevel( UpgradeStationToLevel other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new UpgradeStationToLevel( this );

		/// <summary>
		/// For example, a station upgraded to level 4 sets progress to 5; this method does not
		/// compare against the existing Progress.
		/// </summary>
		protected sealed override bool Trigger( StationUpgraded action )
			=> SetProgress( action.Station.Level + 1 );

		public override string ToString( )
			=> $"Upgrade a station to level {Needed}.";
	}
}
