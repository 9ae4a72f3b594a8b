/*
 * Achievement triggers on building upgrades that either count upgrades or track the highest level
 * reached. Counting triggers add one per qualifying upgrade: any upgrade leaving a building above
 * level 1, any upgrade of the configured type, or an upgrade of a role landing exactly on a level.
 * Level triggers keep Progress equal to the highest building level seen, optionally for one type,
 * so Needed is the target level. Type and GetDefinition in the type variants come from
 * ABuildingTrigger.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;
using Dortanix.Commons.Rules;

namespace Dortanix.Achievements.Triggers {
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class UpgradeBuildings : ASingleTrigger<BuildingUpgraded> {
		public UpgradeBuildings() { }
		public UpgradeBuildings( UpgradeBuildings other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new UpgradeBuildings( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			// A building reaching level 1 does not count; only results of 2 or more add one.
			if ( action.Building.Level > 1 ) {
				return AddProgress( 1 );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Upgrade {0} Building", Needed ).Inflect( Needed ) + ".";
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class UpgradeBuildingsOfType : ABuildingTrigger<BuildingUpgraded> {
		public UpgradeBuildingsOfType() { }
		public UpgradeBuildingsOfType( UpgradeBuildingsOfType other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new UpgradeBuildingsOfType( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			if ( action.TypeId == Type ) {
				return AddProgress( 1 );
			}
			return false;
		}

		public override string ToString() {
			// Needed 1 uses the indefinite article for the type name instead of the number.
			return string.Format( "Upgrade {0} {1}.", Needed > 1 ? Needed.ToString() : XString.GetIndefiniteArticle( GetDefinition().Name ), GetDefinition().Name.Inflect( Needed ) );
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class UpgradeBuildingsOfClassToLevel : ASingleTrigger<BuildingUpgraded> {
		[Key( 4 )]
		public BuildingRole Type { get; set; }

		[Key( 5 )]
		public int Level { get; set; }
		public UpgradeBuildingsOfClassToLevel() { }
		public UpgradeBuildingsOfClassToLevel( UpgradeBuildingsOfClassToLevel other ) : base( other ) {
			Type = other.Type;
			Level = other.Level;
		}
		public override AGenericTrigger GetCopy() => new UpgradeBuildingsOfClassToLevel( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			// Level must match exactly, so each building counts once, when it reaches Level; later
			// upgrades past it add nothing.
			if ( action.Building.Role == Type && action.Building.Level == Level ) {
				return AddProgress( 1 );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Upgrade {0} {1} buildings to level {2}.", Needed, Type, Level );
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class UpgradeBuildingToLevel : ASingleTrigger<BuildingUpgraded> {
		public UpgradeBuildingToLevel() { }
		public UpgradeBuildingToLevel( UpgradeBuildingToLevel other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new UpgradeBuildingToLevel( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			// Progress holds the highest level seen: at Progress 3 an upgrade to 5 sets 5, and a
			// later upgrade of another building to 4 returns false.
			if ( action.Building.Level > Progress ) {
				return SetProgress( action.Building.Level );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Upgrade a building to level {0}.", Needed );
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class UpgradeBuildingOfTypeToLevel : ABuildingTrigger<BuildingUpgraded> {
		public UpgradeBuildingOfTypeToLevel() { }
		public UpgradeBuildingOfTypeToLevel( UpgradeBuildingOfTypeToLevel other ) : base( other ) { }
		public override AGenericTrigger GetCopy() => new UpgradeBuildingOfTypeToLevel( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			// Like the untyped version but only for the configured type; upgrades of other types
			// leave the recorded level as it is.
			if ( action.TypeId == Type && Progress < action.Building.Level ) {
				return SetProgress( action.Building.Level );
			}

			return false;
		}
		
		public override string ToString() {
			return string.Format( "Upgrade {0} {1} to level {2}.", XString.GetIndefiniteArticle( GetDefinition().Name ), GetDefinition().Name,Needed );
		}
	}
}
