using System;

namespace OBDEZA.MobileApps.Components.Tracking.Data.App
{
    public interface ISessionInfo
    {
        Guid Id { get; set; }

        int ViewSequence { get; set; }

        /// <summary>
        /// Current and Previous pairs hold the last two views; TrackView receives the new view's
        /// values.
        /// </summary>
        string CurrentViewUrl { get; set; }
        string PreviousViewUrl { get; set; }
        
        string CurrentPageType { get; set; }
        string PreviousPageType { get; set; }

        string CurrentViewId { get; set; }
        string PreviousViewId { get; set; }

        string CurrentTitle { get; set; }
        string PreviousTitle { get; set; }

        void TrackView(string url, string pageType, string viewId, string title);

        /// <summary>
        /// Sessions are used to track the time spent by the user in the app.
        /// They are more suited for web than for mobile. Usually a user wouldn't close the app if leaving for a break.
        /// Start and stop flags are adapted to actual progression in the application.
        /// </summary>
        void RenewSession();
    }
}
