/*
 * Extension letting code write empire.GetInventory(); it defers to LocalInventoryManager and fails
 * likewise without a handler.
 */
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Entities.Empires;

namespace Dortanix.Commons.Managers
{
    public static class XInventory
    {
        public static CardInventory GetInventory(this AEmpire empire)
        {
            return LocalInventoryManager.GetInventory(empire);
        }
    }
}
