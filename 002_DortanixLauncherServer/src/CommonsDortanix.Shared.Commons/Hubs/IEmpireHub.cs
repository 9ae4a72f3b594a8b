using System.Threading.Tasks;
using Dortanix.Commons.Responses.Empires;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.EmpireCharges;
using Dortanix.Shared.Commons.Entities.Empires;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Responses.Policies;

namespace Dortanix.Shared.Commons.Hubs
{
    /// <summary>
    /// Most calls wrap their outcome in GameActionResult. GetEmpires and AssignPolicyFaction return
    /// their own result types instead, so callers must check those separately. GetPolicyProfile and
    /// GetEmpireChargeProfile take no empire id, so the implementation decides which empire they
    /// read; GetEmpireInfo takes the id directly. Every state-changing call takes exactly one
    /// binding model, so new inputs go into that model rather than into the method signature.
    /// </summary>
    public interface IEmpireHub : IHub
    {
        ///<summary>
        /// Gets all empires
        ///</summary>
        Task<GetEmpiresResponse> GetEmpires();

        ///<summary>
        /// Gets the empire's policy profile.
        ///</summary>
        Task<GameActionResult<PolicyProfile>> GetPolicyProfile();

        ///<summary>
        /// Gets the empire's information
        ///</summary>
        Task<GameActionResult<GetEmpireInfoResponse>> GetEmpireInfo(int empireId);

        ///<summary>
        /// Changes the description of the empire
        ///</summary>
        Task<GameActionResult<EmpireInformationProfile>> ChangeEmpireDescription(ChangeEmpireDescriptionBindingModel model);
        
        ///<summary>
        /// Gets the empire charge profile
        ///</summary>
        Task<GameActionResult<EmpireChargeProfile>> GetEmpireChargeProfile();

        ///<summary>
        /// Assigns an avatar image to the empire
        ///</summary>
        Task<GameActionResult> AssignAvatarImage(AssignAvatarImageBindingModel model);
        
        ///<summary>
        /// Assign a policy on an empire
        ///</summary>
        Task<GameActionResult> AssignPolicy(AssignPolicyBindingModel model);
        
        ///<summary>
        /// Drops the empire's protection
        ///</summary>
        Task<GameActionResult> DropProtection(DropProtectionBindingModel model);
        
        ///<summary>
        /// Requests an empire level up
        ///</summary>
        Task<GameActionResult> EmpireLevelUpRequest(EmpireLevelUpRequestBindingModel model);
        
        ///<summary>
        /// Refreshes an empire's policy effects
        ///</summary>
        Task<GameActionResult> RefreshPolicyEffects(RefreshPolicyEffectsBindingModel model);
        
        ///<summary>
        /// Removes a policy
        ///</summary>
        Task<GameActionResult> RemovePolicy(RemovePolicyBindingModel model);
        
        ///<summary>
        /// Saves the player preferences
        ///</summary>
        Task<GameActionResult> SavePlayerPreferences(SavePlayerPreferencesBindingModel model);

        ///<summary>
        /// Assigns a policy faction
        ///</summary>
        Task<AssignPolicyFactionResult> AssignPolicyFaction(AssignPolicyFactionBindingModel model);
        
        ///<summary>
        /// Toggles a claim
        ///</summary>
        Task<GameActionResult> ToggleClaim(ToggleClaimBindingModel model);
    }
}
