using System;
using System.Collections.Concurrent;

namespace OBDEZA.MobileApps.NewsApp.Android.Navigation
{
    /// <summary>
    /// Keeps one action per navigation key until the screen opened with that key runs it; each
    /// action runs at most once.
    /// </summary>
    public class NavigationActionStore : INavigationActionStore
    {
        private readonly ConcurrentDictionary<string, Action> _actions = new ConcurrentDictionary<string, Action>();

        public void AddNavigationAction(string key, Action action)
        {
            if (key == null || action == null)
            {
                return;
            }

            _actions[key] = action;
        }

        public void TryInvokeNavigationAction(string key)
        {
            if (key != null && _actions.TryRemove(key, out var action))
            {
                action();
            }
        }
    }
}
