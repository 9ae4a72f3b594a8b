using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Commons.Entities.Detection;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Entities.Claims;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Commons.Responses.Claims;

namespace Dortanix.Shared.Commons.Hubs
{

    /// <summary>
    /// Every call here is a parameterless getter. GetClaimProviders returns
    /// GetClaimProvidersResponse directly, while every other call wraps its data in
    /// GameActionResult.
    /// </summary>
    public interface IMapHub : IHub
    {
        ///<summary>
        /// Gets all the effect providers
        ///</summary>
        Task<GameActionResult<IEnumerable<EffectProvider>>> GetEffectProviders();

        ///<summary>
        /// Gets the missions
        ///</summary>
        Task<GameActionResult<MissionsDataModel>> GetMissions();

        ///<summary>
        /// Gets the star missions
        ///</summary>
        Task<GameActionResult<IEnumerable<StarMission>>> GetStarMissions();
        
        ///<summary>
        /// Gets all the probes that a user has
        ///</summary>
        Task<GameActionResult<IEnumerable<AProbe>>> GetProbes();

        ///<summary>
        /// Gets the claim providers
        ///</summary>
        Task<GetClaimProvidersResponse> GetClaimProviders();

        ///<summary>
        /// Gets the claims dropped
        ///</summary>
        Task<GameActionResult<IEnumerable<Claim>>> GetClaimsDropped();
    }
}
