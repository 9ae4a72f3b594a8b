/*
 * Declares one asynchronous callback that delivers a batch of empire achievements and returns no
 * data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Achievements;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    public interface IAchievementProfileHubClient : IHubClient
    {
        Task OnAchievementsUpdated(IEnumerable<EmpireAchievement> achievements);
    }
}
