/*
 * Trigger on OutpostUpgraded with no Trigger override, so progress handling comes from
 * ASimpleTrigger; this class adds only copying and its description.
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
	public class UpgradeOutposts : ASimpleTrigger<OutpostUpgraded>
	{
		public UpgradeOutposts( )
		{
		}

		public UpgradeOutposts( UpgradeOutposts other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new UpgradeOutposts( this );

		public override string ToString( )
		{
			// Inflect is applied to the whole formatted sentence before the period is appended.
			return $"Upgrade {Needed} Outpost".Inflect(Needed) + ".";
		}
	}
}
