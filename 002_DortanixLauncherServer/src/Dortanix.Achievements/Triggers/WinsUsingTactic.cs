/*
 * Trigger on any ICombatAction that adds one progress when the win used tactics and the tactic
 * used equals the configured Type. Type is stored at key 4 and carried over by the copy
 * constructor.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class WinsUsingTactic : ASingleTrigger
		<ICombatAction>
	{
		[Key( 4 )]
		public CombatTactic Type { get; set; }


		public WinsUsingTactic()
		{
		}


		public WinsUsingTactic( WinsUsingTactic other ) : base( other )
		{
			Type = other.Type;
		}

		public override AGenericTrigger GetCopy( ) => new WinsUsingTactic( this );

		/// <summary>
		/// Victory is not read here; WonUsingTactics and the tactic match alone decide.
		/// </summary>
		protected override bool Trigger( ICombatAction action ) => action.WonUsingTactics && action.TacticUsed == Type ?
			AddProgress( 1 ) : false;

		public override string ToString( )
		{
			return $"Win {( Needed > 1 ? Needed.ToString() : "a" )} {"battle".Inflect(Needed) + " using"} {Type}.";
		}
	}
}
