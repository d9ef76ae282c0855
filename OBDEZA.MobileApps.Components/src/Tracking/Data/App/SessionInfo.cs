/*
 * Tracks one session: a GUID Id, a count of views, and the current and previous view's URL, page
 * type, view id and title. TrackView shifts each current value into its previous slot, and
 * RenewSession starts a new session.
 */
using System;

namespace OBDEZA.MobileApps.Components.Tracking.Data.App
{
    public class SessionInfo : ISessionInfo
    {
        public SessionInfo()
        {
            Id = Guid.NewGuid();
        }

        public Guid Id { get; set; }

        public int ViewSequence { get; set; }

        public string CurrentViewUrl { get; set; }
        public string PreviousViewUrl { get; set; }
        public string CurrentPageType { get; set; }
        public string PreviousPageType { get; set; }
        public string CurrentViewId { get; set; }
        public string PreviousViewId { get; set; }
        public string CurrentTitle { get; set; }
        public string PreviousTitle { get; set; }

        public void TrackView(string url, string pageType, string viewId, string title)
        {
            // The first call after construction gives ViewSequence 1 and null previous values.
            ViewSequence++;

            PreviousViewUrl = CurrentViewUrl;
            CurrentViewUrl = url;

            PreviousPageType = CurrentPageType;
            CurrentPageType = pageType;

            PreviousViewId = CurrentViewId;
            CurrentViewId = viewId;

            PreviousTitle = CurrentTitle;
            CurrentTitle = title;
        }

        /// <summary>
        /// Current values are kept, so the next TrackView moves them into the previous fields
        /// again. For example, if the session is renewed while on view A, the next view B gets
        /// ViewSequence 1 and A's URL as PreviousViewUrl.
        /// </summary>
        public void RenewSession()
        {
            ViewSequence = 0;
            Id = Guid.NewGuid();

            PreviousViewUrl = string.Empty;
            PreviousPageType = string.Empty;
            PreviousViewId = string.Empty;
            PreviousTitle = string.Empty;
        }
    }
}
