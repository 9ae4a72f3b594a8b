/*
 * Static facade over an ISuperStructureHandler for finding super structures by id, hex location or
 * sector, or for listing all of them. Every lookup goes through the Handler getter.
 */
using System;
using System.Collections.Generic;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Entities.SuperStructures;

namespace Dortanix.Shared.Commons.Managers
{
    public static class SuperStructureManager
    {
        private static ISuperStructureHandler _handler;

        public static ISuperStructureHandler Handler
        {
            get
            {
                // Any lookup made before AssignHandler, or after the assigned instance has been
                // released, throws ArgumentException here.
                if (_handler == null)
                    throw new ArgumentException("SuperStructureManager: No handler has been assigned!");

                return _handler;
            }
        }

        public static void AssignHandler(ISuperStructureHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(ISuperStructureHandler handler)
        {
            if (_handler == handler)
                _handler = null;
        }

        public static SuperStructure WithId(int id) => Handler.WithId(id);

        public static SuperStructure GetAt(HexIndex location) => Handler.GetAt(location);

        public static SuperStructure GetBySector(int sectorId) => Handler.GetBySector(sectorId);

        /// <summary>
        /// Forwards to GetAllSuperStructures, the only method here whose handler method has a
        /// different name.
        /// </summary>
        public static IEnumerable<SuperStructure> GetAll() => Handler.GetAllSuperStructures();
    }
}
