/*
 * Queues actions on the Android main thread. Both methods only post and return at once, so Invoke
 * does not wait for the action to run.
 */
using System;
using Android.OS;
using OBDEZA.MobileApps.Utilities.Helpers;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public class Dispatcher : IDispatchOnUIThread
	{
		public void BeginInvoke(Action action)
		{
			Invoke(action);
		}

		public void Invoke(Action action)
		{
            using (var handler = new Handler(Looper.MainLooper))
            {
                handler.Post(action);
			}
		}
	}
}
