/*
 * Positioned, int-keyed structure that harvests and reports its harvest value.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities;

namespace Dortanix.GamePieces.Structures
{
    public interface IHarvestStructure : IStructure, IHazPosition, IEntity<int>, IHarvester
    {
        HarvestValue GetHarvestValue();
    }
}
