/*
 * Describes and copies a trigger on AllianceJoined actions. The reaction itself is supplied by
 * ASimpleTrigger.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class JoinAlliance : ASimpleTrigger<AllianceJoined>
    {
        #region Constructor

        public JoinAlliance()
        {
        }

        public JoinAlliance(JoinAlliance other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new JoinAlliance(this);

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Uses "an" for a single alliance and the number when Needed is above 1.
            return $"Join {(Needed > 1 ? Needed.ToString() : "an")} {XString.Inflect("alliance", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
