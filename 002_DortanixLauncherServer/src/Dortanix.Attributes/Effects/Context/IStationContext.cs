/*
 * A context that carries the AStation that checks are made against.
 */
using Dortanix.Entities.Stations;

namespace Dortanix.Attributes.Effects.Context
{
    public interface IStationContext : IContext
    {
        AStation Station { get; }
    }
}
