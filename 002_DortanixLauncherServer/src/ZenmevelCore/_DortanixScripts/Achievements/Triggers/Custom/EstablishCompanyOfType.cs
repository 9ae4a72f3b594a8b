/*
 * Counts constructions of one particular Organization-role building definition, chosen by Type,
 * and names that building in its description.
 */
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Triggers
{
    [MessagePackObject]
    [MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
    public class EstablishCompanyOfType : ASingleTrigger<BuildingUpgraded>
    {
        [Key(4)]
        public int Type { get; set; }

        /// <summary>
        /// Although written empty, this constructor still runs the base parameterless constructor
        /// implicitly.
        /// </summary>
        public EstablishCompanyOfType()
        {
        }

        public EstablishCompanyOfType(EstablishCompanyOfType other) : base(other)
        {
            this.Type = other.Type;
        }

        public override AGenericTrigger GetCopy()
        {
            return new EstablishCompanyOfType(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            // The definition is looked up before the construction check, so the lookup runs for
            // every BuildingUpgraded action, including plain upgrades.
            var definition = BuildingRules.GetDefinition(action.TypeId);
            // All three conditions must pass: the action was a construction, the building has the
            // Organization role, and its definition id equals Type.
            if (!action.WasConstruction() || definition.Role != BuildingRole.Organization || definition.Id != this.Type)
                return false;

            this.AddProgress(1);
            this.CheckIfCompleted();
            return true;
        }

        public override string ToString()
        {
            return
                $"Establish {(this.Needed > 1 ? this.Needed.ToString() : "a")} {BuildingRules.GetDefinition(Type).Name.Inflect(this.Needed)}.";
        }
    }
}
