/*
 * Wraps a single empire as an owner context; the empire is fixed at construction.
 */
using Dortanix.Entities.Empires;

namespace Dortanix.Attributes.Effects.Context
{
    public class EmpireContext : IOwnerContext
    {
        public AEmpire Empire { get; }

        public EmpireContext(AEmpire empire)
        {
            Empire = empire;
        }
    }
}
