using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Entities.Empires;
using System;

namespace Dortanix.GamePieces.Structures
{
    /// <summary>
    /// Controls Dortanix structures
    /// </summary>
    public static class StructureManager
    {

        /// <summary>
        /// Returns the structure at the specified position.
        /// </summary>
        /// <param name="pos">Position to determine which structure is found at</param>
        public static IStructure At(HexIndex pos)
        {
            // StationManager throws when no handler is assigned; that and any other lookup failure
            // are swallowed here and reported as no structure.
            try
            {
                // find station or outpost
                return (IStructure)StationManager.At(pos) ?? OutpostManager.At(pos);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static AEmpire OwnerAt(HexIndex pos) => At(pos)?.Empire;

    }
}
