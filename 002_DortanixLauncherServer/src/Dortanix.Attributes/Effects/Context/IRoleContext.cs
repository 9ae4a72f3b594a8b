/*
 * A context that reports a UnitRole, separate from the combat role context.
 */
namespace Dortanix.Attributes.Effects.Context
{
    public interface IRoleContext : IContext
    {
        UnitRole Role { get; }
    }
}
