/*
 * Counts fleets assembled of a given unit type, using Type and GetDefinition inherited from
 * AUnitTrigger.
 */
using Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CreateFleetOfType : AUnitTrigger<FleetAssembled>
    {
        public CreateFleetOfType() { }
        public CreateFleetOfType(CreateFleetOfType other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new CreateFleetOfType(this);
        }

        protected sealed override bool Trigger(FleetAssembled action)
        {
            // A FleetAssembled action of another type returns false. A match adds one and returns
            // true without looking at AddProgress's result.
            if (action.Type == Type)
            {
                AddProgress(1);
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            // The fleet name comes from GetDefinition().Name, and a Needed of 1 prints a instead
            // of a number.
            return $"Create {(Needed > 1 ? Needed.ToString() : "a")} {GetDefinition().Name} {"fleet".Inflect(Needed)}.";
        }
    }
}
