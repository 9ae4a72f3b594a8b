/*
 * Declares a restriction solver that looks up an outpost by its outpost type.
 */
using Dortanix.Entities.Outposts;

namespace Dortanix.Attributes.RestrictionsConditions
{
    public interface IOutpostRestrictionSolver : IRestrictionSolver
    {
        Outpost GetOutpost(OutpostType type);
    }
}
