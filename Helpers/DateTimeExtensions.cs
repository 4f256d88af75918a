using System;

namespace Helpers
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Midnight of the latest given weekday on or before the date.
        /// </summary>
        public static DateTime StartOfWeek(this DateTime date, DayOfWeek startOfWeek)
        {
            int days = (7 + (date.DayOfWeek - startOfWeek)) % 7;
            return date.Date.AddDays(-days);
        }

        /// <summary>
        /// Midnight of the first day of the date's month.
        /// </summary>
        public static DateTime StartOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }
    }
}
