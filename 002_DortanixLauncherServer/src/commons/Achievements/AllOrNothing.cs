/*
 * Implements a combined trigger that counts as triggered only when every one of its child triggers
 * is completed, and describes itself as a multi-line summary.
 */
using System.Linq;
using System.Text;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers {
    [BsonIgnoreExtraElements]
    public sealed class AllOrNothing : ACombinedTrigger {
        /// <summary>
        /// Default constructor for existing progress
        /// </summary>
        public AllOrNothing() { }
        public AllOrNothing(AllOrNothing other) : base(other) { }
        public override AGenericTrigger GetCopy() => new AllOrNothing(this);
        /// <summary>
        /// An instance that is already completed reports false, so it is not counted again; with no
        /// child triggers, All returns true.
        /// </summary>
        protected override bool CheckIfTriggered() {
            if (Completed) {
                return false;
            }
            return this.Triggers.All(t => t.Completed);
        }
        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            builder.Append("Achieve ALL of the following");
            // With Needed 3 the header reads "Achieve ALL of the following 3 times:", and each
            // child then follows on its own line, indented by two spaces.
            if (Needed > 1) {
                builder.Append(" ").Append(Needed).Append(" times:");
            } else {
                builder.Append(":");
            }
            foreach (AGenericTrigger t in this.Triggers) {
                builder.AppendLine(); builder.Append("  " + t);
            }
            return builder.ToString();
        }
    }
}
