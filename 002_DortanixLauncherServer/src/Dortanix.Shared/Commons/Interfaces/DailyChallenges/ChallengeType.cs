/*
 * Groups daily challenges by category, with explicit values 0 to 6.
 */
namespace Dortanix.Shared.Commons.DailyChallenges
{
    public enum ChallengeType
    {
        Combat = 0,
        Buildings = 1,
        Station = 2,
        DailyEvents = 3,
        Outposts = 4,
        Sabotage = 5,
        Mission = 6
    }
}
