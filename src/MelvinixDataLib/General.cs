using System;

namespace MelvinixDataLib
{
    public static class General
    {
        /// <summary>
        /// The first day of the date's month, at midnight.
        /// </summary>
        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }
    }
}
