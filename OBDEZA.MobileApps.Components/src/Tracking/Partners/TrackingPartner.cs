/*
 * Shared base for tracking partners that keeps an optional configuration map and checks mandatory
 * keys at construction. Subclasses declare what they handle and implement the tracking calls.
 */
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public abstract class TrackingPartner : ITrackingPartner
    {
        public abstract bool HandleTrackEvent { get; }

        public abstract bool HandleTrackView { get; }

        protected TrackingPartner(ITrackingPartnerConfiguration configuration, params string[] mandatoryKeys)
        {
            if (configuration != null)
            {
                Configuration = configuration.Data;
            }

            // Runs after Configuration is set; with a null configuration nothing is checked.
            ValidateConfiguration(mandatoryKeys);
        }

        public Dictionary<string, string> Configuration { get; }

        public virtual bool Enabled { get; set; }

        public abstract void Init(object application);

        public abstract Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj);

        public abstract Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj);

        private void ValidateConfiguration(params string[] keys)
        {
            if (Configuration != null)
            {
                // The first mandatory key missing from Configuration throws an
                // ArgumentNullException named after that key, so construction fails. For example,
                // keys {"a","b"} with only "a" present throw for "b".
                foreach (var key in keys.Where(key => !Configuration.ContainsKey(key) || string.IsNullOrEmpty(key)))
                {
                    throw new ArgumentNullException(key);
                }
            }
        }
    }
}
