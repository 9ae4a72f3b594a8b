/*
 * Totals the resources exchanged across exchange actions toward Needed.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ExchangeResources : ASingleTrigger<ResourcesExchanged>
    {
        #region Constructor

        public ExchangeResources()
        {
        }

        public ExchangeResources(ExchangeResources other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new ExchangeResources(this);

        protected sealed override bool Trigger(ResourcesExchanged action)
        {
            // A TotalResources of zero or less returns false with no progress. Exchanging 250, for
            // example, calls AddProgress(250) and returns true whatever AddProgress reports.
            var amount = action.TotalResources;
            if (amount <= 0)
                return false;

            AddProgress(amount);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Needed is a resource amount, so a target of 1000 reads "Exchange 1000" followed by
            // the noun inflected by Needed.
            return $"Exchange {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("resource", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
