/*
 * A non-exported broadcast receiver that forwards each intent it receives to IntentReceived
 * subscribers and does nothing else with it.
 */
using System;
using Android.App;
using Android.Content;

namespace OBDEZA.MobileApps.NewsApp.Android.Handlers
{
    [BroadcastReceiver(
        Label = "ExtendedBroadcastReceiver",
        Exported = false,
        Name = "mh.mobileapps.newsapp.android.handlers.ExtendedBroadcastReceiver")]
    public class ExtendedBroadcastReceiver : BroadcastReceiver
    {
        public event EventHandler<Intent> IntentReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            // With no subscribers, the intent is dropped.
            IntentReceived?.Invoke(this, intent);
        }
    }
}
