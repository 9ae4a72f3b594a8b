/*
 * ExcludedTargetTypes passes when the context's target type is neither one of the listed types nor
 * a subtype of one, so the listed types are excluded, not accepted.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class ExcludedTargetTypes : ICondition
    {
        [Key(0)]
        public List<EffectTarget> AcceptedTypes { get; private set; }
        
        public ExcludedTargetTypes()
        {
            AcceptedTypes = new List<EffectTarget>();
        }
        
        public ExcludedTargetTypes(params EffectTarget[] types)
        {
            AcceptedTypes = types.ToList();
        }

        public bool IsValid(IContext context)
        {
            if (context is Attributes.Effects.Context.ITargetTypeContext targetContext)
            {
                // For example, with the list {X}, a target of X or of a subtype of X fails, while
                // an empty list lets every target pass.
                return !this.AcceptedTypes.Any(t => t == targetContext.TargetType 
                                                    || targetContext.TargetType.IsSubTypeOf(t));
            }
            
            if (context is ISubContext sub)
            {
                return IsValid(sub.Context);
            }
            
            return false;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Gives a header line followed by each type prefixed with a tab on a single line, e.g.
            // "Not valid on: " then "\tA\tB".
            builder.AppendLine($"Not valid on: ");
            foreach (var v in this.AcceptedTypes)
            {
                builder.Append("\t" + v.ToString());
            }
            return builder.ToString();
        }
    }
}
