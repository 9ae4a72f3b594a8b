/*
 * Combines child triggers so that the combined condition is met when any one child has completed.
 * ToString lists each child's description beneath a header.
 */
using System.Linq;
using System.Text;
using MongoDB.Bson.Serialization.Attributes;


namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    public class OneOfMany : ACombinedTrigger
    {
        #region Constructor

        public OneOfMany()
        {
        }

        public OneOfMany(OneOfMany other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new OneOfMany(this);

        protected override bool CheckIfTriggered()
        {
            // Returns false once this trigger is itself Completed, so it stops reporting after
            // that. Otherwise it returns true as soon as any child in Triggers has Completed set;
            // an empty Triggers list gives false.
            if (Completed)
                return false;

            return Triggers.Any(t => t.Completed);
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("Achieve any of the following conditions");

            // Needed 2 produces "Achieve any of the following conditions 2 times:". Needed 1 or
            // less ends the header with only a colon.
            if (Needed > 1)
                sb.Append(" ").Append(Needed).Append(" times:");
            else
                sb.Append(":");

            // Each child goes on its own line, indented two spaces, using the child's ToString.
            foreach (var trigger in Triggers)
            {
                sb.AppendLine();
                sb.Append("  " + trigger);
            }

            return sb.ToString();
        }

        #endregion Miscellaneous
    }
}
