/*
 * Lists the categories with explicit integer values, so each member keeps its number whatever
 * order the members are listed in.
 */
namespace Dortanix.ClientObjects.Notifications
{
    /// <summary>
    /// The group a persistent notification is shown under.
    /// </summary>
    public enum PersistentNotificationCategory : int
    {
        None = 0,
        AllianceAndCoalition = 1,
        GlobalEvents = 2,
        Miscellaneous = 3,
        Attacks = 4,
        Status = 5,
        Reports = 6,
        ModeratorActions = 7,
        Missions = 8,
        DailyChallenges = 9,
        Tutorial = 10,
        PolicyResearch = 11,
        EmpireEvents = 12,
        Achievements = 13,
        TutorialSequence = 14,
        ProgressRewards = 15,
        DailyRewards = 16,
    }
}
