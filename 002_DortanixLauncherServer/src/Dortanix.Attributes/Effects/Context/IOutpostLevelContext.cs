/*
 * A context that reports a level for each outpost type asked about.
 */
using Dortanix.Entities.Outposts;

namespace Dortanix.Attributes.Effects.Context
{
    public interface IOutpostLevelContext : IContext
    {
        int GetOutpostLevel(OutpostType type);
    }
}
