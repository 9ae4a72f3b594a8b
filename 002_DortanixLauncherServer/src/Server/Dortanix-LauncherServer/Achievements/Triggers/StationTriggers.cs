/*
 * Achievement triggers on station settings and tactics: one adds a point for any docking
 * restriction change, one only for changes that land on a configured restriction type, and one
 * counts tactic changes through ASimpleTrigger. Settings actions where the docking restriction did
 * not change return false, so edits to other settings never count.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;
using Dortanix.Players;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class ChangeDockingRestrictions : ASingleTrigger<StationSettingsChanged> {
		public ChangeDockingRestrictions() { }
		public ChangeDockingRestrictions( ChangeDockingRestrictions other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new ChangeDockingRestrictions( this );

		protected sealed override bool Trigger( StationSettingsChanged settings ) {
			if ( settings.DockingRestrictionChanged ) {
				return AddProgress( 1 );
			}

			return false;
		}

		/// <summary>
		/// The text is fixed and does not reflect Needed.
		/// </summary>
		public override string ToString() => "Open hanger to allies";
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class ChangeDockingRestrictionsToType : ASingleTrigger<StationSettingsChanged> {
		[Key( 4 )]
		public RestrictionType Type { get; set; }

		public ChangeDockingRestrictionsToType() { }
		public ChangeDockingRestrictionsToType( ChangeDockingRestrictionsToType other ) : base( other ) => Type = other.Type;
		public override AGenericTrigger GetCopy() => new ChangeDockingRestrictionsToType( this );

		protected sealed override bool Trigger( StationSettingsChanged settings ) {
			// Both conditions are needed: the value alone could match an unchanged restriction
			// carried by an action that changed something else.
			if ( settings.DockingRestrictionChanged && Type == settings.DockingRestrictionValue ) {
				return AddProgress( 1 );
			}

			return false;
		}

		public override string ToString() {
			// For Needed above 1 the count is spelled out; otherwise the shorter sentence is used.
			if ( Needed > 1 ) return string.Format( "Change docking restriction {0} times to {1}.", Needed, Type );

			return $"Change docking restriction to {Type}.";
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class ChangeTactics : ASimpleTrigger<StationTacticChanged> {
		public ChangeTactics() { }
		public ChangeTactics( ChangeTactics other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new ChangeTactics( this );

		public override string ToString() {
			if ( Needed > 1 ) return string.Format( "Change tactics {0} times", Needed );

			return "Change tactics";
		}
	}
}
