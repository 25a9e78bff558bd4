using System;
using System.Globalization;

namespace WelneNor.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Reads back a date written with DateTime.ToString(), so the current culture is used;
        /// returns null for a null, blank or unreadable string.
        /// </summary>
        public static DateTime? GetDatetimeNullableFromString(string date)
        {
            if (string.IsNullOrWhiteSpace(date))
            {
                return null;
            }
            DateTime result;
            if (DateTime.TryParse(date, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return null;
        }
    }
}
