/*
 * Looks up an empire's card inventory by empire id.
 */
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Managers;

namespace Dortanix.Commons.Managers
{
    public interface ILocalInventoryHandler
    {
        CardInventory GetInventory(int empireId);
    }
}
