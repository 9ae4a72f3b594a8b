/*
 * Achievement triggers fed by BuildingUpgraded actions that count building construction.
 * ConstructBuildings counts any construction, ConstructBuildingsOfType only a given building type
 * id, ConstructBuildingsOfClass only a given role, and ConstructBuildingsOfTier only types whose
 * TierAffinity holds the tier. Each one gates on WasConstruction, so upgrades for which it is
 * false never count, and each passes one to AddProgress per matching action.
 */
using System.Linq;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures.Buildings;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructBuildings : ASingleTrigger<BuildingUpgraded>
    {
        public ConstructBuildings() { }
        public ConstructBuildings(ConstructBuildings other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructBuildings(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            // AddProgress's result is returned directly, while non-construction upgrades return
            // false.
            if (action.WasConstruction())
            {
                return AddProgress(1);
            }

            return false;
        }

        public override string ToString()
        {
            if(Needed > 1) return $"Construct {Needed} buildings.";
            return "Construct a building.";
        }
    }

    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructBuildingsOfType : ABuildingTrigger<BuildingUpgraded>
    {
        public ConstructBuildingsOfType() { }
        public ConstructBuildingsOfType(ConstructBuildingsOfType other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructBuildingsOfType(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            if (action.WasConstruction() && action.Building.TypeId == Type)
            {
                return AddProgress(1);
            }

            return false;
        }

        public override string ToString()
        {
            // GetDefinition is called twice to build the name. With Needed 1, the article of that
            // name replaces the number.
            return $"Construct {(Needed > 1 ? Needed.ToString() : GetDefinition().Name.GetIndefiniteArticle())} {GetDefinition().Name.Inflect(Needed)}.";
        }
    }

    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructBuildingsOfClass : ASingleTrigger<BuildingUpgraded>
    {
        /// <summary>
        /// Key 4 is Type's stored MessagePack position; renumbering it breaks reading existing
        /// data.
        /// </summary>
        [Key(4)]
        public BuildingRole Type { get; set; }

        public ConstructBuildingsOfClass() { }
        public ConstructBuildingsOfClass(ConstructBuildingsOfClass other) : base(other)
        {
            Type = other.Type;
        }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructBuildingsOfClass(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            // The role test comes first, then WasConstruction. Both must hold, and the bool from
            // AddProgress is returned.
            if (action.Building.Role == Type && action.WasConstruction())
            {
                return AddProgress(1);
            }

            return false;
        }

        public override string ToString()
        {
            return $"Construct {(Needed > 1 ? Needed.ToString() : "a")} {Type} {"building".Inflect(Needed)}.";
        }
    }

    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructBuildingsOfTier : ABuildingTrigger<BuildingUpgraded>
    {
        /// <summary>
        /// Tier is stored under MessagePack key 5; keys must stay unique across this class and its
        /// bases.
        /// </summary>
        [Key(5)]
        public int Tier { get; set; }

        public ConstructBuildingsOfTier() { }
        public ConstructBuildingsOfTier(ConstructBuildingsOfTier other) : base(other)
        {
            Tier = other.Tier;
        }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructBuildingsOfTier(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            // Tier is matched as Tier minus one, so a Tier 1 trigger counts types whose
            // TierAffinity contains 0.
            int trueTier = Tier - 1;
            if (action.WasConstruction() && action.Building.Type.TierAffinity.Contains(trueTier))
            {
                return AddProgress(1);
            }

            return false;
        }

        public override string ToString()
        {
            // The text shows Tier itself, not Tier minus one.
            return $"Construct {(Needed > 1 ? Needed.ToString() : "a")} {"Tier " + Tier} {"building".Inflect(Needed)}.";
        }
    }
}
