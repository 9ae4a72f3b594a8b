/*
 * Counts ships produced of the exact unit Type held by AUnitTrigger.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ProduceUnitsOfType : AUnitTrigger<IUnitsProducedAction>
    {
        #region Constructor

        public ProduceUnitsOfType()
        {
        }

        public ProduceUnitsOfType(ProduceUnitsOfType other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new ProduceUnitsOfType(this);

        protected sealed override bool Trigger(IUnitsProducedAction action)
        {
            // Non-matching types return false. Matching ones pass Amount to AddProgress as given,
            // for example 3, and return its result.
            if (action.Type != Type)
                return false;

            return AddProgress(action.Amount);
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // The article and name come from GetDefinition().Name, followed by "ship" inflected by
            // Needed.
            return $"Produce {(Needed > 1 ? Needed.ToString() : GetDefinition().Name.GetIndefiniteArticle())} {GetDefinition().Name} {XString.Inflect("ship", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
