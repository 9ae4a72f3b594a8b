/*
 * Trigger that adds one progress for each OutpostUpgraded whose type matches the configured Type,
 * whatever level is reached.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Entities.Outposts;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class UpgradeOutpostsOfType : AOutpostTrigger<OutpostUpgraded>
	{
		public UpgradeOutpostsOfType()
		{
		}

		public UpgradeOutpostsOfType( UpgradeOutpostsOfType other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new UpgradeOutpostsOfType( this );

		protected sealed override bool Trigger( OutpostUpgraded action ) => action.Type == Type ? AddProgress( 1 ) : false;

		public override string ToString( )
		{
			// Needed 1 reads "Upgrade an outpost."; a larger Needed prints the number and passes
			// Needed to Inflect.
			return $"Upgrade {(Needed > 1 ? Needed.ToString() : "an")} {"outpost".Inflect(Needed)}.";
		}
	}
}
