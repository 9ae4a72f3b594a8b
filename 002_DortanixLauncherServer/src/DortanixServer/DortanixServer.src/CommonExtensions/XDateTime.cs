/*
 * Pairs a DateTime's calendar year with its week number under the current culture's calendar, with
 * weeks starting Monday. Because of the FirstDay rule, January 1 is always in week 1, so the pair
 * never mixes two years.
 */
using System;
using System.Globalization;

namespace System
{
    public static class XDateTime
    {
        public static (int year, int weekNum) GetYearAndWeekNumber(this DateTime dateTime) =>
            (dateTime.Year,
            DateTimeFormatInfo
            .CurrentInfo
            .Calendar
            .GetWeekOfYear(dateTime, CalendarWeekRule.FirstDay, DayOfWeek.Monday));
    }
}
