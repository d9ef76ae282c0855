/*
 * Stores actions under string keys and invokes a stored action by its key.
 */
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Navigation
{
    public interface INavigationActionStore
    {
        void TryInvokeNavigationAction(string key);

        void AddNavigationAction(string key, Action action);
    }
}
