/*
 * Sets progress to an empire's capital influence when an InfluenceChanged action arrives, but only
 * if that empire has a station flagged as capital.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class HaveInfluenceInCapital : ASingleTrigger<InfluenceChanged>
    {
        public HaveInfluenceInCapital() { }
        public HaveInfluenceInCapital(HaveInfluenceInCapital other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new HaveInfluenceInCapital(this);
        }

        protected sealed override bool Trigger(InfluenceChanged action)
        {
            var empire = EmpireManager.Get(action.EmpireId);
            var empireStations = StationManager.GetStationsFor(empire);
            // FirstOrDefault gives null when no station is a capital, so such an empire returns
            // false and keeps its Progress. Otherwise Progress takes the action's
            // CapitalInfluence, not a value read from the capital found here.
            var capital = empireStations.FirstOrDefault(x => x.IsCapital);
            if (capital == null) return false;
            Progress = action.CapitalInfluence;
            CheckIfCompleted();
            return true;
        }

        public override string ToString()
        {
            return $"Have {Needed} influence in your capital";
        }
    }
}
