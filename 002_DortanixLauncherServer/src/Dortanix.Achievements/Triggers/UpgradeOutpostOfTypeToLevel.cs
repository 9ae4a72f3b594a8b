/*
 * Trigger on OutpostUpgraded that tracks the highest level reached by an outpost of the configured
 * Type; Type and OutpostName come from AOutpostTrigger.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Entities.Outposts;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class UpgradeOutpostOfTypeToLevel : AOutpostTrigger
		<OutpostUpgraded>
	{
		public UpgradeOutpostOfTypeToLevel()
		{
		}


		public UpgradeOutpostOfTypeToLevel( UpgradeOutpostOfTypeToLevel other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new UpgradeOutpostOfTypeToLevel( this );

		/// <summary>
		/// Progress only rises here: an upgrade to level 3 while Progress is 4 returns false, while
		/// an upgrade to level 5 sets progress to 5.
		/// </summary>
		protected sealed override bool Trigger( OutpostUpgraded action ) => action.Type == Type && action.Outpost.Level > Progress ?
			SetProgress( action.Outpost.Level ) : false;

		public override string ToString( )
		{
			return $"Upgrade {OutpostName.GetIndefiniteArticle()} {OutpostName} to level {Needed}.";
		}
	}
}
