/*
 * Counts station attacks that were assaults and carried bomb damage, one per qualifying attack,
 * whoever the target is.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Commons.Events;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class BombStation : ASingleTrigger<StationAttacked>
    {
        public BombStation()
        {
        }

        public BombStation(BombStation other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new BombStation(this);

        protected sealed override bool Trigger(StationAttacked action)
        {
            // Only Assault movements qualify; any other MovementType returns false at once.
            if (action.MovementType != MovementType.Assault)
                return false;

            // Either value above zero counts, so an assault with positive attempted damage but
            // zero actual damage still adds progress.
            if (action.AttemptedBombDamage > 0 || action.ActualBombDamage > 0)
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        public override string ToString()
            => $"Bomb {(Needed > 1 ? Needed.ToString() : "a")} {"station".Inflect(Needed)}.";
    }
}
