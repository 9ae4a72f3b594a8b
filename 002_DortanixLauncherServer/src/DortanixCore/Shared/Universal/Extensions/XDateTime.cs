/*
 * Date helpers. They find the next given weekday, measure the days or weeks elapsed since a date
 * against StarTime.Now, and format dates as 24-hour times, as Today/Tomorrow/weekday labels, or as
 * relative "ago" strings.
 */
using System;
using Dortanix.Commons;

namespace Dortanix.Shared.DravaRix.Extensions
{
    public static class XDateTime
    {
        public static DateTime GetNextWeekday(this DateTime dateTime, DayOfWeek day)
        {
            // A date that already falls on the target day is advanced first, so the result is
            // always strictly later. Asking for Monday from a Monday gives the Monday seven days
            // on, with the time of day kept.
            DateTime result = dateTime;
            if (result.DayOfWeek == day)
                result = result.AddDays(1);

            while (result.DayOfWeek != day)
                result = result.AddDays(1);
            return result;
        }

        public static float GetDaysFromDate(this DateTime origin)
        {
            // Elapsed time is measured against StarTime.Now. An origin later than that yields a
            // negative result.
            var now = StarTime.Now;
            var difference = (now - origin);
            return (float)difference.TotalDays;
        }

        public static float GetWeeksFromDate(this DateTime origin)
        {
            var now = StarTime.Now;
            var difference = (now - origin);
            return (float)(difference.TotalDays / 7d);
        }

        public static string ToLongTime24Hours(this DateTime dateTime) => dateTime.ToString("HH:mm:ss");

        public static string ToDayAndDate(this DateTime dateTime)
        {
            if (dateTime.Date == DateTime.Today)
                return "Today";
            if (dateTime.Date == DateTime.Today.AddDays(1))
                return "Tomorrow";

            return $"{dateTime.DayOfWeek}, {dateTime.ToString("MMM dd", System.Globalization.CultureInfo.InvariantCulture)}"; // Monday, May 16
        }

        public static string FromDaysAgo(this DateTime dateTime)
        {
            // Subtracts from DateTime.UtcNow, so the input is expected in UTC. Traced thresholds:
            // 36 hours gives "36 hrs ago" because that is under two days, and 10 days gives "1
            // week ago" through integer division 10/7=1.
            TimeSpan past = DateTime.UtcNow - dateTime;

            if (past.TotalMinutes < 1)
                return "< 1 min ago";
            if (past.TotalHours < 1)
                return $"{past.Minutes} min{(past.Minutes > 1 ? "s" : "")} ago";
            if (past.TotalDays < 2)
                return $"{(int)past.TotalHours} hr{((int)past.TotalHours > 1 ? "s" : "")} ago";
            if (past.TotalDays < 7)
                return $"{past.Days} day{(past.Days > 1 ? "s" : "")} ago";

            return $"{past.Days/7} week{(past.Days/7 > 1 ? "s" : "")} ago";
        }
    }
}
