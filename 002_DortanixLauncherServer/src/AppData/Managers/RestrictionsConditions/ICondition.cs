using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// A condition an effect or restriction holds under, checked against a context.
    /// </summary>
    public interface ICondition
    {
        bool IsValid(IContext context);
    }
}
