/*
 * Abstract base for tracking partners: it supplies an empty Configuration dictionary and a
 * settable Enabled flag, and it turns event tracking into a no-op. Subclasses must provide Init,
 * TrackView and both Handle flags.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Partners;

namespace OBDEZA.MobileApps.NewsApp.Tracking.Cxense
{
    public abstract class BaseCxenseService : ITrackingPartner
    {
        protected BaseCxenseService()
        {
            // Created once and exposed read-only, so callers fill this dictionary rather than
            // replace it.
            Configuration = new Dictionary<string, string>();
        }

        public Dictionary<string, string> Configuration { get; }

        public virtual bool Enabled { get; set; }

        /// <summary>
        /// Returns an already completed task and ignores every argument; because it is not virtual,
        /// subclasses share this no-op.
        /// </summary>
        public Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Task.CompletedTask;
        }

        public abstract bool HandleTrackEvent { get; }

        public abstract bool HandleTrackView { get; }

        public abstract void Init(object application);

        public abstract Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj);
    }
}
