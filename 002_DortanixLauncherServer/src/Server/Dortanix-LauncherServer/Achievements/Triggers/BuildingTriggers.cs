/*
 * Achievement triggers that react to a building upgrade by recounting, across every station of the
 * upgrading empire, the buildings that match a type, a role, a tier, or a role and tier at or
 * above a minimum level. A recount runs only when the upgraded building itself matches. The count
 * is written with SetProgress as an absolute value rather than added. GetCopy goes through each
 * copy constructor, so those constructors must copy every configured field.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;
using Dortanix.Commons.Rules;

namespace Dortanix.Achievements.Triggers {

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class HaveBuildingsOfTypeAtLevel : ASingleTrigger<BuildingUpgraded> {
		/// <summary>
		/// The MessagePack keys identify serialized data, so renumbering one makes previously
		/// stored triggers read the wrong field.
		/// </summary>
		[Key( 4 )]
		public int Type { get; set; }
		[Key( 5 )]
		public int Level { get; set; }

		public HaveBuildingsOfTypeAtLevel() { }
		/// <summary>
		/// Copies the configured criteria; GetCopy relies on this, so a criterion left out here is
		/// lost in every copy.
		/// </summary>
		public HaveBuildingsOfTypeAtLevel( HaveBuildingsOfTypeAtLevel other ) : base( other ) {
			Type = other.Type;
			Level = other.Level;
		}
		public override AGenericTrigger GetCopy() => new HaveBuildingsOfTypeAtLevel( this );

		/// <summary>
		/// For example, with Level 3 and the empire holding buildings of this type at levels 2, 3
		/// and 5, upgrading one of them to 3 or above sets progress to 2. An upgrade below Level,
		/// or of another type, leaves progress untouched and returns false.
		/// </summary>
		protected sealed override bool Trigger( BuildingUpgraded action ) {
			if ( action.TypeId == Type && action.Building.Level >= Level) {
				int progress = EmpireManager.Get( action.EmpireId ).Stations.SelectMany( x => x.Buildings )
					.Where( b => b.Value.BuildingTypeId is int )
					.Where( b => b.Value.BuildingTypeId == Type && b.Value.Level >= Level )
					.Count();

				return SetProgress( progress );
			}

			return false;
		}

		public override string ToString() {
			// BuildingRules supplies the display name for Type, inflected by Needed.
			return string.Format( "Have {0} {1} at level {2}.", Needed, BuildingRules.GetDefinition( Type ).Name.Inflect( Needed ), Level );
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class HaveBuildingsOfClassAtLevel : ASingleTrigger<BuildingUpgraded> {
		[Key( 4 )]
		public BuildingRole Type { get; set; }
		[Key( 5 )]
		public int Level { get; set; }

		public HaveBuildingsOfClassAtLevel() { }
		public HaveBuildingsOfClassAtLevel( HaveBuildingsOfClassAtLevel other ) : base( other ) {
			Type = other.Type;
			Level = other.Level;
		}
		public override AGenericTrigger GetCopy() => new HaveBuildingsOfClassAtLevel( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			// Matches on role: the upgraded building's own Role, and for every counted building
			// the Role of its rules definition.
			if ( action.Building.Role == Type && action.Building.Level >= Level ) {
				// The first filter drops buildings with a null type id before .Value is read for
				// GetDefinition.
				int progress = EmpireManager.Get( action.EmpireId ).Stations.SelectMany( x => x.Buildings )
					.Where( b => b.Value.BuildingTypeId is int )
					.Where( b => BuildingRules.GetDefinition( b.Value.BuildingTypeId.Value ).Role == Type && b.Value.Level >= Level )
					.Count();

				return SetProgress( progress );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Have {0} {1} buildings at level {2}.", Needed, Type, Level );
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class HaveBuildingsOfTierAtLevel : ASingleTrigger<BuildingUpgraded> {
		[Key( 4 )]
		public int Tier { get; set; }
		[Key( 5 )]
		public int Level { get; set; }

		public HaveBuildingsOfTierAtLevel() { }
		public HaveBuildingsOfTierAtLevel( HaveBuildingsOfTierAtLevel other ) : base( other ) {
			Tier = other.Tier;
			Level = other.Level;
		}
		public override AGenericTrigger GetCopy() => new HaveBuildingsOfTierAtLevel( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			// Tier is one-based while TierAffinity is compared zero-based: Tier 2 looks for 1. A
			// building listing several tiers can count toward triggers of each of them.
			int tier = Tier - 1;

			if ( action.Building.Type.TierAffinity.Contains( tier ) && action.Building.Level >= Level ) {
				int progress = EmpireManager.Get( action.EmpireId ).Stations.SelectMany( x => x.Buildings )
					.Where( b => b.Value.BuildingTypeId is int )
					.Where( b => BuildingRules.GetDefinition( b.Value.BuildingTypeId.Value ).TierAffinity.Contains( tier ) && b.Value.Level >= Level )
					.Count();

				return SetProgress( progress );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Have {0} Tier {1} buildings at level {2}.", Needed, Tier, Level );
		}
	}

	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class HaveBuildingsOfClassAndTierAtLevel : ASingleTrigger<BuildingUpgraded> {
		[Key( 4 )]
		public BuildingRole Type { get; set; }
		[Key( 5 )]
		public int Tier { get; set; }
		[Key( 6 )]
		public int Level { get; set; }

		public HaveBuildingsOfClassAndTierAtLevel() { }
		public HaveBuildingsOfClassAndTierAtLevel( HaveBuildingsOfClassAndTierAtLevel other ) : base( other ) {
			Type = other.Type;
			Tier = other.Tier;
			Level = other.Level;
		}
		public override AGenericTrigger GetCopy() => new HaveBuildingsOfClassAndTierAtLevel( this );

		protected sealed override bool Trigger( BuildingUpgraded action ) {
			int tier = Tier - 1;

			// Role and tier must both match, for the upgraded building and for each building in
			// the recount.
			if ( action.Building.Role == Type && action.Building.Type.TierAffinity.Contains( tier ) && action.Building.Level >= Level ) {
				int progress = EmpireManager.Get( action.EmpireId ).Stations.SelectMany( x => x.Buildings )
					.Where( b => b.Value.BuildingTypeId is int )
					.Where( b => BuildingRules.GetDefinition( b.Value.BuildingTypeId.Value ).Role == Type && BuildingRules.GetDefinition( b.Value.BuildingTypeId.Value ).TierAffinity.Contains( tier ) && b.Value.Level >= Level )
					.Count();

				return SetProgress( progress );
			}

			return false;
		}

		public override string ToString() {
			return string.Format( "Have {0} Tier {1} {2} buildings at level {3}.", Needed, Tier, Type, Level );
		}
	}
}
