/*
 * Reports ad load failures by running the optional callback given at construction first, then
 * logging the SDK's failure message at trace level.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Ads;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads
{
    public class DfpAdListener : AdListener
    {
        private readonly Action _adFailedAction;

        public DfpAdListener(Action adFailedAction)
        {
            _adFailedAction = adFailedAction;
        }

        public override void OnAdFailedToLoad(LoadAdError loadAdError)
        {
            // A null callback is allowed and skipped.
            _adFailedAction?.Invoke();
            Logger.Log(LoggerLevel.Trace, "Failed to load DFP ad",
                new Dictionary<string, string> { { "Message", loadAdError.Message } });
        }
    }
}
