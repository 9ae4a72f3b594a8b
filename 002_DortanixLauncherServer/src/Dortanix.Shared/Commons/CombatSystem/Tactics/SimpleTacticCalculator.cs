/*
 * Linear tactic calculator: proficiency rises evenly to full over HoursUntilFull hours after the
 * tactic last changed. It is measured against StarTime.Now, so results shift with each call.
 */
using Dortanix.Commons;
using System;

namespace Dortanix.Shared.Commons.CombatSystem.Tactics
{
    public class SimpleTacticCalculator : ITacticStatusCalculator
    {
        public int HoursUntilFull { get; }

        public SimpleTacticCalculator(int hoursUntilFull)
        {
            HoursUntilFull = hoursUntilFull;
        }

        public double GetHoursPassed(DateTime dateChanged)
        {
            var timeSpan = StarTime.Now - dateChanged;

            return timeSpan.TotalHours;
        }

        public TimeSpan GetTimeLeft(DateTime dateChanged)
        {
            var now = StarTime.Now;
            // A change date in the future is treated as now, so progress starts at 0 instead of
            // going negative.
            if (dateChanged > now) // weird dates!
                dateChanged = now;

            var endDate = dateChanged.AddHours(HoursUntilFull);

            var timeSpan = endDate - now;

            return timeSpan;
        }

        public double GetProficiency(DateTime dateChanged, double efficiencyBonus = 0.0)
        {
            var maxProficiency = 1.0f;

            var maxProficiencyWithBonus = maxProficiency + efficiencyBonus;

            var progress = GetProgress(dateChanged);

            // Example: with 24 hours to full and a change 6 hours ago, progress is 1 minus 18/24 =
            // 0.25; a bonus of 0.1 gives 0.35, capped at 1.1.
            var proficiency = Math.Min(maxProficiencyWithBonus, progress + efficiencyBonus);

            return proficiency;
        }

        public double GetProgress(DateTime dateChanged)
        {
            var timeLeft = GetTimeLeft(dateChanged);
            var totalTime = TimeSpan.FromHours(HoursUntilFull);

            // Past the end date the time left is negative, and the cap holds progress at 1.
            return Math.Min(1, 1.0 - timeLeft.TotalSeconds / totalTime.TotalSeconds);
        }
    }
}
