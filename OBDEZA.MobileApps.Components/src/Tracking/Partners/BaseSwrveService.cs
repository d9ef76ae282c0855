/*
 * Base for partners that send each tracked event and view as one named call. The name comes from
 * the injected event-name builder, and subclasses do the actual send in the abstract
 * Track(eventName, dataLayer). The constructor subscribes the abstract UpdateLoginUserProperty to
 * LoginEventArgs messages, and Dispose removes that subscription, so instances should be disposed
 * once they are no longer used.
 */
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Services.Authentication.Events;
using PubSub;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public abstract class BaseSwrveService : TrackingPartner, IDisposable
    {
        protected const string _isLoggedInKey = "isLoggedIn";
        private bool _disposed = false;
        private readonly ISwrveEventNameBuilder _swrveEventNameBuilder;

        /// <summary>
        /// Passes a null configuration to the base, so no mandatory-key validation runs.
        /// </summary>
        protected BaseSwrveService(ISwrveEventNameBuilder swrveEventNameBuilder) : base(null)
        {
            _swrveEventNameBuilder = swrveEventNameBuilder;

            this.Subscribe<LoginEventArgs>(UpdateLoginUserProperty);
        }

        public override bool HandleTrackEvent => true;

        public override bool HandleTrackView => true;

        public override Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Track(dataLayer);
        }

        public override Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Track(dataLayer);
        }

        public abstract Task Track(string eventName, IDataLayer dataLayer);

        /// <summary>
        /// Events and views share this path. A null data layer, or a null or empty built name,
        /// yields an already-completed task and nothing is sent.
        /// </summary>
        private Task Track(IDataLayer dataLayer)
        {
            if (dataLayer != null)
            {
                string eventName = BuildEventName(dataLayer);
                if (!string.IsNullOrEmpty(eventName))
                {
                    return Track(eventName, dataLayer);
                }
            }

            return Task.FromResult(0);
        }

        private string BuildEventName(IDataLayer dataLayer)
        {
            return _swrveEventNameBuilder.GetSwrveEventName(dataLayer);
        }

        protected abstract void UpdateLoginUserProperty(LoginEventArgs e);

        /// <summary>
        /// Guarded by _disposed so that repeated Dispose calls unsubscribe only once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    this.Unsubscribe<LoginEventArgs>(UpdateLoginUserProperty);
                }

                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
