/*
 * Implements IHttpRequestTracker with members that all do nothing, so wherever it is used instead
 * of HttpRequestTracker requests go untracked and no connection-state message is ever shown.
 */
using System;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.Services.Network
{
    public class NullHttpRequestTracker : IHttpRequestTracker
    {
        public void RequestStarted(string url)
        {
        }

        public void RequestEnded(RequestResultState resultState, string url)
        {
        }

        public void RetryAttempt(string url, int currentAttempt, DateTime nextAttempt)
        {

        }

        /// <summary>
        /// No reference is kept, so unlike HttpRequestTracker a presenter is never shown
        /// NotConnected, even when subscribing offline.
        /// </summary>
        public void Subscribe(IConnectionStatePresenter connectionStatePresenter)
        {
        }

        public void Unsubscribe(IConnectionStatePresenter connectionStatePresenter)
        {
        }

        #region IDisposable Support
        public void Dispose()
        {
        }
        #endregion
    }
}
