/*
 * A context that reports the targeted empire; IMovementTypeContext builds on it.
 */
using Dortanix.Entities.Empires;

namespace Dortanix.Attributes.Effects.Context
{
    public interface ITargetEmpireContext : IContext
    {
        AEmpire TargetEmpire { get; }
    }
}
