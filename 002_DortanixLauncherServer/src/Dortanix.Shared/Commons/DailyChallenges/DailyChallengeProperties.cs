/*
 * Static registry of daily challenges keyed by Id; Challenges stays null until Initialize runs, so
 * both lookups need it first.
 */
using Dortanix.Entities.Empires;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.DailyChallenges
{
    public static class DailyChallengeProperties
    {
        public static Dictionary<short, DailyChallenge> Challenges { get; private set; }

        public static void Initialize(IEnumerable<DailyChallenge> challenges)
        {
            // ToDictionary throws on a duplicate Id, and each call replaces the previous set.
            Challenges = challenges.ToDictionary(a => a.Id, a => a);
        }

        public static DailyChallenge GetChallengeWithId(short id)
        {
            if (Challenges.ContainsKey(id))
                return Challenges[id];
            return null;
        }

        public static List<DailyChallenge> GetUnlockedChallenges(Empire empire)
        {
            // The check is inclusive: a challenge with MinCommanderLevel 5 is unlocked at empire
            // level 5.
            return Challenges.Values.Where(x=> x.MinCommanderLevel <= empire.Level).ToList();
        }
    }
}
