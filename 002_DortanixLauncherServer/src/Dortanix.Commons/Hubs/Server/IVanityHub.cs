using System.Threading.Tasks;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.BindingModels.Player;

namespace Dortanix.Shared.Commons.Hubs.Server
{
    /// <summary>
    /// For claiming premium material.
    /// </summary>
    public interface IVanityHub
        : IHub
    {
        /// <summary>
        /// Changes which vanity item the empire is using.
        /// </summary>
        /// <returns>The vanity claims.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> ChangeVanityClaims(ChangeVanityClaimsBindingModel model);

        /// <summary>
        /// Changes the explosion vanity.
        /// </summary>
        /// <returns>The vanity explosion.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> ChangeVanityExplosion(ChangeVanityExplosionBindingModel model);

        /// <summary>
        /// Equips the profile badge.
        /// </summary>
        /// <returns>The profile badge.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> EquipProfileBadge(EquipProfileBadgeModel model);
        
        /// <summary>
        /// Unequips an equipped profile badge.
        /// </summary>
        /// <returns>The profile badge.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult> UnequipProfileBadge(UnequipProfileBadgeModel model);

        /// <summary>
        /// Gets the vanity profile.
        /// </summary>
        /// <returns>The vanity profile.</returns>
        /// <param name="model">Model.</param>
        Task<GameActionResult<VanityItemProfile>> GetVanityProfile(GetVanityItemProfileModel model);
    }
}
