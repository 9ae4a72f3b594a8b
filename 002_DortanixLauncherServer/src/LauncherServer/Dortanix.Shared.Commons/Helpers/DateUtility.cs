/*
 * Computes in-game calendar points from StarTime.Now or from a supplied instant: the next or
 * previous occurrence of a weekday, the coming midnight, and the time left until either. Weekday
 * results are midnights because each method first truncates to the date.
 */
using System;
using Dortanix.Commons;

namespace Dortanix.Shared.Commons.Helpers
{
    public static class DateUtility
    {
        public static DateTime GetLastTimeDayOccurred(DayOfWeek day, DateTime? now = null)
        {
            var startOfDayInGameNow = (now ?? StarTime.Now).Date;
            var dayActualNext = GetNextTimeDayOccurs(day, startOfDayInGameNow);
            // Going back seven days from the next occurrence, which is always in the future, gives
            // the latest one with today included; on a Wednesday, asking for Wednesday returns
            // today's midnight.
            var dayActualLast = dayActualNext.AddDays(-7);

            return dayActualLast;
        }

        public static DateTime GetNextTimeDayOccurs(DayOfWeek dayOfWeek, DateTime? now = null)
        {
            var startOfDayInGameNow = (now ?? StarTime.Now).Date;
            var dayOffsetActualFromNow = (int)dayOfWeek - (int)startOfDayInGameNow.DayOfWeek;
            // A zero or negative offset moves a week ahead. On a Wednesday, asking for Wednesday
            // gives 0 and then 7, and asking for Monday gives 1 - 3 = -2 and then 5.
            if (dayOffsetActualFromNow <= 0) dayOffsetActualFromNow += 7;
            var dayActualNext = startOfDayInGameNow.AddDays(dayOffsetActualFromNow);

            return dayActualNext;
        }

        public static TimeSpan GetTimeUntilNextDayOfWeek(DayOfWeek dayOfWeek, DateTime? now = null)
        {
            now = now ?? StarTime.Now;
            var startOfDayInGameNow = now.Value.Date;
            var nextDayOfTheWeek = GetNextTimeDayOccurs(dayOfWeek, startOfDayInGameNow);
            // Subtracts the real instant, not its midnight, so at 18:00 on the day before the
            // target this returns 6 hours.
            var timeUntilNextDayOfWeek = nextDayOfTheWeek - now.Value;

            return timeUntilNextDayOfWeek;
        }

        public static TimeSpan GetTimeUntilNextMidnight(DateTime? now = null)
        {
            now = now ?? StarTime.Now;
            var startOfDayInGameNow = now.Value.Date;
            // This is the start of the next day, so exactly at 00:00 the result is a full 24
            // hours, never zero.
            var ResetDailyMissionTimeGame = startOfDayInGameNow.AddDays(1);
            var TimeUntilResetDailyMissions = ResetDailyMissionTimeGame - now.Value;

            return TimeUntilResetDailyMissions;
        }

        public static DateTime GetMidnight(DateTime? now = null)
        {
            var startOfDayInGameNow = (now ?? StarTime.Now).Date;
            var ResetDailyMissionTimeGame = startOfDayInGameNow.AddDays(1);

            return ResetDailyMissionTimeGame;
        }
    }
}
