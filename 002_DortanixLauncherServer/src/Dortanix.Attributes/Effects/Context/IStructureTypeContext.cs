/*
 * A context that reports the StructureType of the structure being checked.
 */
using Dortanix.GamePieces.Structures;

namespace Dortanix.Attributes.Effects.Context
{
    public interface IStructureTypeContext : IContext
    {
        StructureType StructureType { get; }
    }
}
