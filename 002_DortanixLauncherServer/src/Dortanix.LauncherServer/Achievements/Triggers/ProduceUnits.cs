/*
 * Counts ships produced of any type, adding each production action's Amount to the total.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ProduceUnits : ASingleTrigger<IUnitsProducedAction>
    {
        #region Constructor

        public ProduceUnits()
        {
        }

        public ProduceUnits(ProduceUnits other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new ProduceUnits(this);

        protected sealed override bool Trigger(IUnitsProducedAction action)
        {
            // An Amount of zero or less returns false without touching progress. Producing 5, for
            // example, calls AddProgress(5) and returns its result.
            if (action.Amount <= 0)
                return false;

            return AddProgress(action.Amount);
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Needed above 1 prints the number, otherwise "a", with "ship" inflected by Needed.
            return $"Produce {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("ship", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
