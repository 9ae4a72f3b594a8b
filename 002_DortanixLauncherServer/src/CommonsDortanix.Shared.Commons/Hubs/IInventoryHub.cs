using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Entities.LocalInventory;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace Dortanix.Shared.Commons.Hubs
{
    /// <summary>
    /// GetCacheCount sits beside GetCaches so a count can be read without fetching the caches
    /// themselves. CraftCard is the only state-changing call that returns a payload,
    /// CraftCardResponse, inside its result. The others report an outcome only.
    /// </summary>
    public interface IInventoryHub : IHub
    {
        ///<summary>
        /// Gets all local inventory
        ///</summary>
        Task<GameActionResult<CardInventory>> GetLocalInventory();

        ///<summary>
        /// Gets all caches accessible to the user
        ///</summary>
        Task<GameActionResult<IEnumerable<ACache>>> GetCaches();

        ///<summary>
        /// Gets the count of caches accessible to the user
        ///</summary>
        Task<GameActionResult<int>> GetCacheCount();
        
        ///<summary>
        /// Gets the cache by id
        ///</summary>
        Task<GameActionResult<ACache>> GetCache(int id);
        
        ///<summary>
        /// Claims a cache
        ///</summary>
        Task<GameActionResult> ClaimCache(ClaimCacheBindingModel model);
        
        ///<summary>
        /// Claims all caches
        ///</summary>
        Task<GameActionResult> ClaimAllCaches(ClaimAllCachesBindingModel model);

        ///<summary>
        /// Breaks down a card
        ///</summary>
        Task<GameActionResult> BreakDownCard(BreakDownCardBindingModel model);
        
        ///<summary>
        /// Crafts a new card
        ///</summary>
        Task<GameActionResult<CraftCardResponse>> CraftCard(CraftCardBindingModel model);
    }
}
