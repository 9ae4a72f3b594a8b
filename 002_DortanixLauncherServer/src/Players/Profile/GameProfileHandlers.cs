/*
 * Holds one process-wide daily-challenge profile handler and routes profile reads and updates
 * through it. With no handler assigned, reads return a fresh empty profile and updates are
 * dropped.
 */
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Players.Profile
{
    public static class DailyChallengeProfileManager
    {
        private static IDailyChallengeProfileHandler _handler;

        public static void AssignHandler(IDailyChallengeProfileHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(IDailyChallengeProfileHandler handler)
        {
            // The handler is cleared only if the caller still owns the slot, so releasing a stale
            // handler leaves a newer one in place.
            if(_handler == handler)
                AssignHandler(null);
        }

        public static DailyChallengeProfile GetProfile(int empireId)
        {
            if (_handler != null)
                return _handler.GetProfile(empireId);

            // This default profile is built fresh on each call and is not stored anywhere.
            return new DailyChallengeProfile
            {
                EmpireId = empireId, 
                Challenges = new (), 
                RecycledToday = 0
            };
        }

        public static void UpdateProfile(DailyChallengeProfile update)
        {
            _handler?.UpdateProfile(update);
        }

    }
}
