/*
 * True when date is null or strictly more than the given seconds have elapsed since it, measured
 * by the local clock.
 */
using System;

namespace OBDEZA.MobileApps.Components.Helpers
{
    public static class DateHelper
    {
        public static bool DidPassSecondsSinceDate(int seconds, DateTime? date)
        {
            return date == null || (DateTime.Now - date.Value).TotalSeconds > seconds;
        }
    }
}
