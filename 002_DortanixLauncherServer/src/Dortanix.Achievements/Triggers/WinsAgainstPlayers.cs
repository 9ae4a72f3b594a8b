/*
 * Trigger on any ICombatAction, whether attacking or defending, that adds one progress per victory
 * whose target empire is not an NPC.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class WinsAgainstPlayers : ASingleTrigger
		<ICombatAction>
	{
		public WinsAgainstPlayers()
		{
		}

		public WinsAgainstPlayers( WinsAgainstPlayers other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new WinsAgainstPlayers( this );

		protected override bool Trigger( ICombatAction action )
		{
			return action.Victory && !action.Target.IsNpc() ? AddProgress( 1 ) : false;
		}

		public override string ToString( )
		{
			// Needed 1 gives "Win a" followed by the word battle passed through Inflect.
			return $"Win {( Needed > 1 ? Needed.ToString() : "a" )} {"battle".Inflect(Needed)}.";
		}
	}
}
