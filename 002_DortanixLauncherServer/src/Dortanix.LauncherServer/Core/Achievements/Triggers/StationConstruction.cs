/*
 * Achievement trigger for StationBuilt actions with no Trigger override, so counting is
 * ASimpleTrigger's. Only copying and the description, which prints a station for Needed 1 or less,
 * are defined here.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructStations : ASimpleTrigger<StationBuilt>
    {
        public ConstructStations() { }
        public ConstructStations(ConstructStations other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructStations(this);
        }

        public override string ToString()
        {
            if(Needed > 1) return $"Construct {Needed} stations.";
            return "Construct a station.";
        }
    }
}
