/*
 * Trigger on IDefenceAction, such as StationDefended, that adds one progress per victory.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class WinsAsDefender : ASingleTrigger
		<IDefenceAction>
	{
		public WinsAsDefender()
		{
		}

		public WinsAsDefender( WinsAsDefender other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new WinsAsDefender( this );

		/// <summary>
		/// Unlike the attacker trigger, there is no NPC check, so a win against any target counts.
		/// </summary>
		protected sealed override bool Trigger( IDefenceAction action ) => action.Victory ? AddProgress( 1 ) : false;

		public override string ToString( )
		{
			return $"Win {( Needed > 1 ? Needed.ToString() : "a" )} {"battle".Inflect(Needed)} as a defender.";
		}
	}
}
