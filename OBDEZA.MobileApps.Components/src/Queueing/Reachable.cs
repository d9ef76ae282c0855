using System;
using System.Threading.Tasks;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace OBDEZA.MobileApps.Components.Queueing
{
    /// <summary>
    /// Runs an action at once on the thread pool. If the device is offline at that moment, it also
    /// queues the same action under its key. Each reconnect asks the queue handler to run its next
    /// item. Dispose detaches from the connectivity singleton.
    /// </summary>
    public class Reachable : IReachable, IDisposable
    {
        private readonly IActionQueueHandler<ActionTask> _queueHandler;
        private bool IsConnected => CrossConnectivity.Current.IsConnected;

        public Reachable(IActionQueueHandler<ActionTask> queueHandler)
        {
            _queueHandler = queueHandler;
            CrossConnectivity.Current.ConnectivityChanged += ConnectivityStatusChanged;
        }

        public void Run(string key, Action action)
        {
            // Started regardless of connectivity; the connected check comes afterwards and decides
            // only whether to queue.
            Task.Run(action);

            if (!IsConnected)
            {
                _queueHandler.Push(new ActionTask(key, action));
            }
        }

        private void ConnectivityStatusChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (e.IsConnected)
            {
                // Each reconnect event starts only one queued item here; what happens to the rest
                // is up to the queue handler.
                _queueHandler.ExecuteNext();
            }
        }

        public void Dispose()
        {
            CrossConnectivity.Current.ConnectivityChanged -= ConnectivityStatusChanged;
        }
    }
}
