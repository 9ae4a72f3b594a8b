/*
 * Trigger restricted to IAttackAction, such as StationAttacked, that adds one progress per win
 * against a target that is not an NPC.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class WinsAsAttackerAgainstPlayers : ASingleTrigger
		<IAttackAction>
	{
		public WinsAsAttackerAgainstPlayers()
		{
		}

		public WinsAsAttackerAgainstPlayers( WinsAsAttackerAgainstPlayers other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new WinsAsAttackerAgainstPlayers( this );

		/// <summary>
		/// Both conditions must hold; a defeat, or a victory over an NPC target, leaves progress
		/// unchanged and returns false.
		/// </summary>
		protected sealed override bool Trigger( IAttackAction action ) => action.Victory && !action.Target.IsNpc() ? AddProgress( 1 ) : false;

		public override string ToString( )
		{
			return $"Win {( Needed > 1 ? Needed.ToString() : "a" )} {"battle".Inflect(Needed)} as the attacker.";
		}
	}
}
