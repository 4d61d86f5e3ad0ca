using System;
using System.Globalization;

namespace PelraZo.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Date and time to the minute, e.g. "2024-05-31 14:05". Callers pass false for the flag;
        /// it changes nothing here.
        /// </summary>
        public static string GetTimestampWithHoursAndMinutes(DateTime time, bool flag)
        {
            return time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
