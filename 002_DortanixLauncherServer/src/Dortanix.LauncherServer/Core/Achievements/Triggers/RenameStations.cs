/*
 * Achievement trigger for StationRenamed actions with no Trigger override, so ASimpleTrigger
 * decides how each rename counts; this class supplies only its copy and its description text.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class RenameStations : ASimpleTrigger<StationRenamed>
    {
        public RenameStations() { }
        public RenameStations(RenameStations other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy()
        {
            return new RenameStations(this);
        }

        public override string ToString()
        {
            return $"Rename {(Needed > 1 ? Needed.ToString() : "a")} {"station".Inflect(Needed)}.";
        }
    }
}
