/*
 * Trigger that sets progress to the upgraded outpost's level plus one on every OutpostUpgraded,
 * whatever the outpost type.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
	[BsonIgnoreExtraElements]
	[MessagePackObject]
	public class UpgradeOutpostToLevel : ASingleTrigger
		<OutpostUpgraded>
	{
		public UpgradeOutpostToLevel()
		{
		}

		public UpgradeOutpostToLevel( UpgradeOutpostToLevel other ) : base( other )
		{
		}

		public override AGenericTrigger GetCopy( ) => new UpgradeOutpostToLevel( this );

		/// <summary>
		/// For example, an outpost reaching level 2 sets progress to 3. Unlike
		/// UpgradeOutpostOfTypeToLevel, this method does not compare against the current Progress.
		/// </summary>
		protected override bool Trigger( OutpostUpgraded action )
			=> SetProgress( action.Outpost.Level + 1 );

		public override string ToString( )
		{
			return $"Upgrade an outpost to level {Needed}.";
		}
	}
}
