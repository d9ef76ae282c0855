/*
 * Collects UI actions under string keys and drains them one at a time onto the UI thread through
 * the injected dispatcher. Push and ExecuteNext share the Actions dictionary behind one lock
 * object. ExecuteNext takes and removes an entry, posts it, then calls itself until the dictionary
 * is empty.
 */
using OBDEZA.MobileApps.Utilities.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public class ActionQueueHandler : IActionQueueHandler<ActionTask>
    {
        private readonly IDispatchOnUIThread _dispatcher;
        private readonly object _locker;

        public ActionQueueHandler(IDispatchOnUIThread dispatcher)
        {
            Actions = new Dictionary<string, Action>();
            _locker = new object();
            _dispatcher = dispatcher;
        }

        public void Push(ActionTask actionTask)
        {
            lock (_locker)
            {
                // If a key is already waiting, its first action is kept, and a second Push with
                // that key is dropped until the entry has been taken.
                if (IsTaskAlreadyAdded(actionTask.Key)) return;
                Actions.Add(actionTask.Key, actionTask.ActionToExecute);
            }
        }

        public async void ExecuteNext()
        {
            KeyValuePair<string, Action> taskToExecute;
            lock (_locker)
            {
                if (!Actions.Any()) return;

                // The entry that runs next is whichever the dictionary enumerates first.
                taskToExecute = Actions.First();
                Actions.Remove(taskToExecute.Key);
            }

            // BeginInvoke only posts the action to the UI thread, so the entry is removed when it
            // is taken for dispatch, not once it completes.
            await Task.Run(() => _dispatcher.BeginInvoke(taskToExecute.Value));

            // Calling again after the await drains the rest one entry per call, and stops at the
            // empty check.
            ExecuteNext();
        }

        public Dictionary<string, Action> Actions { get; }
        private bool IsTaskAlreadyAdded(string key) => Actions.ContainsKey(key);
    }

    /// <summary>
    /// Pairs an action with the key that Push uses to drop duplicates.
    /// </summary>
    public class ActionTask
    {
        public ActionTask(string key, Action actionToExecute)
        {
            Key = key;
            ActionToExecute = actionToExecute;
        }

        public string Key { get; private set; }
        public Action ActionToExecute { get; private set; }
    }
}
