using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Achievements;
using Dortanix.Shared.Commons.Commodities;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For fetching tasks and for performing them.
	/// </summary>
	public interface ITaskHub
      : IHub
	{
		/// <summary>
		/// Gets the daily challenge profile.
		/// </summary>
		/// <returns>The daily challenge profile.</returns>
		Task<GameActionResult<DailyChallengeProfile>> GetDailyChallengeProfile();

		/// <summary>
		/// Gets the empire event profile.
		/// </summary>
		/// <returns>The empire event profile.</returns>
		Task<GameActionResult<CommodityProfile>> GetEmpireEventProfile();

		/// <summary>
		/// Gets the empire challenge profile.
		/// </summary>
		/// <returns>The empire challenge profile.</returns>
		/// <param name="ticksLastUpdated">Ticks last updated.</param>
		Task<GameActionResult<GetEmpireChallengeProfileResponse>> GetEmpireChallengeProfile(long ticksLastUpdated);

		/// <summary>
		/// Gets the achievement profile.
		/// </summary>
		/// <returns>The achievement profile.</returns>
		Task<GameActionResult<IEnumerable<EmpireAchievement>>> GetAchievementProfile();
		
		/// <summary>
		/// Claims the achievement reward.
		/// </summary>
		/// <returns>The achievement reward.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult<GenericReward>> ClaimAchievementReward(ClaimAchievementRewardBindingModel model);

		/// <summary>
		/// Claims the daily challenge reward.
		/// </summary>
		/// <returns>The daily challenge reward.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> ClaimDailyChallengeReward(ClaimDailyChallengeRewardBindingModel model);

		/// <summary>
		/// Instantly completes an event.
		/// </summary>
		/// <returns>The result.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> InstantlyCompleteEmpireEvent(InstantlyCompleteCommodityBindingModel model);

		/// <summary>
		/// Starts the empire events.
		/// </summary>
		/// <returns>The empire events.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> StartEmpireEvent(StartCommodityBindingModel model);

		/// <summary>
		/// Recycles a daily challenge.
		/// </summary>
		/// <returns>The daily challenge.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> RecycleDailyChallenge(RecycleDailyChallengeBindingModel model);
	}
}
