/*
 * Static access to per-empire card inventories through the single assigned ILocalInventoryHandler;
 * lookups go through the Handler property, which throws ArgumentException while none is assigned.
 */
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Entities.Empires;
using System;

namespace Dortanix.Commons.Managers
{
    public static class LocalInventoryManager
    {
        private static ILocalInventoryHandler _handler;
        public static ILocalInventoryHandler Handler
        {
            get
            {
                if (_handler == null)
                    throw new ArgumentException("LocalInventoryManager: No handler assigned");

                return _handler;
            }
        }
        public static void AssignHandler(ILocalInventoryHandler handler)
        {
            _handler = handler;
        }
        public static void ReleaseHandler(ILocalInventoryHandler handler)
        {
            // Only the assigned instance clears the slot.
            if (_handler == handler)
                _handler = null;
        }
        /// <summary>
        /// Resolves by empire.Id, so a null empire throws before the handler is reached.
        /// </summary>
        public static CardInventory GetInventory(AEmpire empire) => GetInventory(empire.Id);
        public static CardInventory GetInventory(int empireId) => Handler.GetInventory(empireId);
    }
}
