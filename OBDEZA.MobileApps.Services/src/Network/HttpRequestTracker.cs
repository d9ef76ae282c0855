/*
 * Keeps a per-URL record of HTTP requests in flight and turns request outcomes, retries and
 * connectivity changes into show or dismiss calls on subscribed connection-state presenters,
 * queued onto the UI thread. A timer runs every 5 seconds over a copy of the in-flight map and
 * ends any entry older than 20 seconds as a timeout. Success dismisses any shown view, while a
 * failure shows a message only if its URL was still tracked. The subscriber list is guarded by a
 * lock and copied before notifying, and Dispose detaches the connectivity handler and stops the
 * timer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Interfaces;
using OBDEZA.MobileApps.Utilities.Network;
using System.Linq;
using System.Threading;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Services.Network
{
    public class HttpRequestTracker : IHttpRequestTracker
    {
        private readonly IDispatchOnUIThread _uiDispatcher;
        private readonly IConnectivity _connectivity;
        /// <summary>
        /// Read and changed only under _subscriptionsLockObject; notifications iterate a copy, so
        /// subscribing or unsubscribing during a notification cannot break the enumeration.
        /// </summary>
        private readonly List<IConnectionStatePresenter> _subscriptions;
        private readonly object _subscriptionsLockObject;
        private readonly Timer _timer;

        private readonly IHttpRequestTrackerUrlBlacklist _urlBlackList;

        /// <summary>
        /// Keyed by URL with the local start time; two concurrent requests for the same URL share
        /// one entry, so ending either removes it for both.
        /// </summary>
        public ConcurrentDictionary<string, DateTime> RequestsInFlight { get; }

        /// <summary>
        /// Static because it is the timer callback; the tracker arrives through the state argument
        /// passed when the timer is created.
        /// </summary>
        private static void CheckRequestsInFlight(object state)
        {
            var instance = (HttpRequestTracker)state;

            // enumerate dictionary copy
            var currentRequestsInFlight = new Dictionary<string, DateTime>(instance.RequestsInFlight);

            foreach (var request in currentRequestsInFlight)
            {
                // Example: a request started at 12:00:00 and seen by the timer at 12:00:25 is 25 s
                // old, over 20 s, so it times out; with a 5 s tick a timeout is reported 20 to
                // about 25 s after the start.
                if (DateTime.Now - request.Value > TimeSpan.FromSeconds(20))
                {
                    // Ending here removes the entry, so a later real failure for that URL finds it
                    // gone and shows nothing, while a later success still dismisses.
                    instance.RequestEnded(RequestResultState.Timeout, request.Key);
                }
            }
        }

        private void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (!e.IsConnected)
            {
                // NotConnected is the only state that gets past the offline guard in
                // DispatchMessage.
                DispatchMessage(string.Empty, InternetConnectionState.NotConnected);
            }
            else
            {
                DismissMessage();
            }
        }

        public void RequestStarted(string url)
        {
            // Restarting a tracked URL overwrites its start time, which resets its timeout.
            RequestsInFlight.AddOrUpdate(url, DateTime.Now, (s, time) => DateTime.Now);
        }

        public void RequestEnded(RequestResultState resultState, string url)
        {
            // The entry is removed before the outcome is checked, so it is gone on success as well
            // as on failure.
            var wasInFlight = RequestsInFlight.TryRemove(url, out var requestInFlight);

            if (resultState == RequestResultState.Success)
            {
                DismissMessage();
            }
            else if (wasInFlight) // failure and takes time
            {
                // Error maps to ReConnecting and any other non-success, such as Timeout, maps to
                // NotReachable; a failure for a URL no longer tracked (already timed out or
                // already ended) shows nothing.
                DispatchMessage(url, resultState == RequestResultState.Error ? InternetConnectionState.ReConnecting : InternetConnectionState.NotReachable);
            }
        }

        public void RetryAttempt(string url, int currentAttempt, DateTime nextAttempt)
        {
            // Retry notices skip the in-flight check and go straight to the presenters with the
            // attempt number and next attempt time.
            DispatchMessage(url, InternetConnectionState.NotReachable, currentAttempt, nextAttempt);
        }

        private void DispatchMessage(string url, InternetConnectionState connectionState, int currentAttempt = 0, DateTime? nextAttempt = null)
        {
            if (_urlBlackList.Urls.Any(blacklistUrl => url.StartsWith(blacklistUrl, StringComparison.OrdinalIgnoreCase)))
            {
                return;
            }

            if (!_connectivity.IsConnected && connectionState != InternetConnectionState.NotConnected)
            {
                //lowest priority for overriding more prominent connection error messages
                return;
            }
            List<IConnectionStatePresenter> watchListCopy;
            lock (_subscriptionsLockObject)
            {
                watchListCopy = new List<IConnectionStatePresenter>(_subscriptions);
            }

            foreach (var connectionStatePresenter in watchListCopy)
            {
                // BeginInvoke only queues the Show call, so presenters are updated later on the UI
                // thread, not before this method returns.
                _uiDispatcher.BeginInvoke(() => connectionStatePresenter.Show(connectionState, currentAttempt, nextAttempt));
            }
        }

        private void DismissMessage()
        {
            List<IConnectionStatePresenter> watchListCopy;
            lock (_subscriptionsLockObject)
            {
                watchListCopy = new List<IConnectionStatePresenter>(_subscriptions);
            }

            foreach (var connectionStatePresenter in watchListCopy)
            {
                // IsConnectionViewShown is read on the calling thread before the dismissal is
                // queued.
                if (connectionStatePresenter.IsConnectionViewShown)
                {
                    _uiDispatcher.BeginInvoke(() =>
                    {
                        connectionStatePresenter.ResetToGoodConnectionAndDismiss();
                    });
                }
            }
        }

        public void Subscribe(IConnectionStatePresenter connectionStatePresenter)
        {
            lock (_subscriptionsLockObject)
            {
                _subscriptions.Add(connectionStatePresenter);

                if (!_connectivity.IsConnected)
                {
                    // Runs on the calling thread inside the lock, so a presenter added while
                    // offline shows NotConnected at once instead of waiting for a connectivity
                    // event.
                    connectionStatePresenter.Show(InternetConnectionState.NotConnected);
                }
            }
        }

        public void Unsubscribe(IConnectionStatePresenter connectionStatePresenter)
        {
            lock (_subscriptionsLockObject)
            {
                _subscriptions.Remove(connectionStatePresenter);

                if (connectionStatePresenter.IsConnectionViewShown)
                {
                    // Called directly, not through the UI dispatcher, so a shown view is closed
                    // before Unsubscribe returns.
                    connectionStatePresenter.Dismiss();
                }
            }
        }

        public HttpRequestTracker(IDispatchOnUIThread uiDispatcher, IConnectivity connectivity, IHttpRequestTrackerUrlBlacklist urlBlackList)
        {
            _uiDispatcher = uiDispatcher;
            _connectivity = connectivity;

            _subscriptions = new List<IConnectionStatePresenter>();
            RequestsInFlight = new ConcurrentDictionary<string, DateTime>();
            _subscriptionsLockObject = new object();

            _connectivity.ConnectivityChanged += ConnectivityChanged;

            // First check 5 s after construction, then every 5 s; the tracker is passed as the
            // callback state.
            _timer = new Timer(CheckRequestsInFlight, this, TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(5));

            _urlBlackList = urlBlackList;
        }

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only disposing == true releases anything: the connectivity handler and the timer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _connectivity.ConnectivityChanged -= ConnectivityChanged;

                _timer.Dispose();
            }
        }
        #endregion
    }
}
