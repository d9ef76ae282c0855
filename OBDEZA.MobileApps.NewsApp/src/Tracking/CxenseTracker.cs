/*
 * Connects ICxenseService to the tracking partner interface and ignores events. When the Cxense
 * configuration is enabled, Init starts user authentication. Each view on a concrete DataLayer
 * that has a URL sends an event carrying that URL.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public class CxenseTracker : ITrackingPartner
    {
        private readonly ICxenseConfiguration _cxenseConfiguration;
        private readonly ICxenseService _cxenseService;

        public CxenseTracker(
            ICxenseConfiguration cxenseConfiguration,
            ICxenseService cxenseService)
        {
            _cxenseConfiguration = cxenseConfiguration;
            _cxenseService = cxenseService;
        }

        public Dictionary<string, string> Configuration { get; }
        public bool Enabled { get; set; }
        public bool HandleTrackEvent => false;
        /// <summary>
        /// Read from the configuration on every access rather than captured once.
        /// </summary>
        public bool HandleTrackView => _cxenseConfiguration.IsEnabled;

        public void Init(object application)
        {
            if (HandleTrackView)
            {
                // The task is started but not awaited, so Init returns before authentication
                // completes and does not observe its exceptions.
                _cxenseService.CxenseAuthenticateUser().ConfigureAwait(false);
            }
        }

        public Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Task.CompletedTask;
        }

        public Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            // Other IDataLayer implementations and empty URLs send nothing. The send is also not
            // awaited, and a completed task is returned at once.
            if (dataLayer is DataLayer dataLayerObject &&
                !string.IsNullOrEmpty(dataLayerObject.Url))
            {
                _cxenseService.SendEvent(dataLayerObject.Url).ConfigureAwait(false);
            }

            return Task.CompletedTask;
        }
    }
}
