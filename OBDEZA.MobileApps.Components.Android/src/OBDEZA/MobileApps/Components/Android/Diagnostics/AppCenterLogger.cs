/*
 * Reports exceptions to App Center Crashes as handled errors, using an empty property dictionary
 * when none is given; the level is ignored.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Diagnostics;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Android.Diagnostics
{
    public class AppCenterLogger : LoggerBase
    {
        protected override void Log(LoggerLevel level, Exception exception, Dictionary<string, string> errorInformation)
        {
            errorInformation ??= new Dictionary<string, string>();

            Microsoft.AppCenter.Crashes.Crashes.TrackError(exception, errorInformation);
        }
    }
}
