using System;
using System.Globalization;

namespace OBDEZA.MobileApps.Components.Android.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The time ("14:49") for a date of today, otherwise the day ("13/12/2026").
        /// </summary>
        public static string ToRelativeDateFormat(this DateTime date)
        {
            return date.ToString(date.Date == DateTime.Now.Date ? "HH:mm" : "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
