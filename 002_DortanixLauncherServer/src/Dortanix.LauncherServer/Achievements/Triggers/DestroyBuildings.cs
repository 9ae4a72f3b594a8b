/*
 * Counts buildings destroyed across station attacks. Every destroyed building is added, whatever
 * its type, until Needed is reached.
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
    public class DestroyBuildings : ASingleTrigger<StationAttacked>
    {
        #region Constructor

        public DestroyBuildings()
        {
        }

        public DestroyBuildings(DestroyBuildings other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyBuildings(this);

        /// <summary>
        /// A null BuildingsDestroyed list counts as nothing and returns false without touching
        /// progress. Otherwise each entry adds one, so an attack that destroys 3 buildings calls
        /// AddProgress(3) and returns its result.
        /// </summary>
        protected sealed override bool Trigger(StationAttacked action)
        {
            if (action.BuildingsDestroyed == null)
                return false;

            return AddProgress(action.BuildingsDestroyed.Count());
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Needed above 1 prints the number, otherwise the article "a". The noun "building" is
            // passed through XString.Inflect together with Needed.
            return $"Destroy {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("building", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
