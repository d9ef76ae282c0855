/*
 * Converts to a Java Date as whole milliseconds since the Unix epoch; Local values are moved to
 * UTC first, and Unspecified values count as UTC.
 */
using System;
using Java.Util;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    public static class JavaDateHelper
    {
        public static Date ConvertToJavaDate(DateTime date)
        {
            return new Date((long)(date.Kind == DateTimeKind.Local ? date.ToUniversalTime() : date).Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
        }
    }
}
