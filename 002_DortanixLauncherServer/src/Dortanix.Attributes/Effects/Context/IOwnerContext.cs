/*
 * A context that reports the empire owning its subject, as an AEmpire.
 */
using Dortanix.Entities.Empires;

namespace Dortanix.Attributes.Effects.Context
{
    public interface IOwnerContext : IContext
    {
        AEmpire Empire { get; }
    }
}
