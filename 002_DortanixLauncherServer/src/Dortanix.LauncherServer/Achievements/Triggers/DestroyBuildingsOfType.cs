/*
 * Counts destroyed buildings that match the Type held by ABuildingTrigger. Other buildings
 * destroyed in the same station attack are ignored.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DestroyBuildingsOfType : ABuildingTrigger<StationAttacked>
    {
        #region Constructor

        public DestroyBuildingsOfType()
        {
        }

        public DestroyBuildingsOfType(DestroyBuildingsOfType other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyBuildingsOfType(this);

        /// <summary>
        /// A null list returns false. Otherwise only entries equal to Type are counted, so
        /// destroying two matching buildings and one other calls AddProgress(2). A count of zero
        /// still reaches AddProgress.
        /// </summary>
        protected sealed override bool Trigger(StationAttacked action)
        {
            if (action.BuildingsDestroyed == null)
                return false;

            return AddProgress(action.BuildingsDestroyed.Count(b => b == Type));
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Both the article and the inflected noun come from the Name of the building
            // definition returned by GetDefinition.
            return $"Destroy {(Needed > 1 ? Needed.ToString() : GetDefinition().Name.GetIndefiniteArticle())} {XString.Inflect(GetDefinition().Name, Needed)}.";
        }

        #endregion Miscellaneous
    }
}
