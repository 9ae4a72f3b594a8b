/*
 * A target-empire context that also reports which kind of movement is involved.
 */
using Dortanix.Commons.Events;

namespace Dortanix.Attributes.Effects.Context
{
    public interface IMovementTypeContext : ITargetEmpireContext
    {
        MovementType MovementType { get; }
    }
}
