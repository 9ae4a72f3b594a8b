/*
 * Sets progress to the sum of Count over the fleets that FleetManager.Handler.GetFor returns for
 * the empire, whenever a UnitCountChanged action arrives.
 */
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class HaveShipsInFleets : ASingleTrigger<UnitCountChanged>
    {
        public HaveShipsInFleets() { }
        public HaveShipsInFleets(HaveShipsInFleets other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new HaveShipsInFleets(this);
        }

        protected sealed override bool Trigger(UnitCountChanged action)
        {
            // The sum is taken afresh from the fleets, not from the action, so fleets of 5 and 3
            // give 8 and no fleets give 0. True is returned every time.
            int count = FleetManager.Handler.GetFor(action.Empire).Sum(x => x.Count);
            Progress = count;
            CheckIfCompleted();
            return true;
        }

        public override string ToString()
        {
            return $"Have {(Needed > 1 ? Needed.ToString() : "a")} {"ship".Inflect(Needed)}.";
        }
    }
}
