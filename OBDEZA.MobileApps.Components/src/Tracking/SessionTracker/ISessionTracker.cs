using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking.SessionTracker
{
    public interface ISessionTracker
    {
        /// <summary>
        /// The timeout is passed per session rather than fixed here.
        /// </summary>
        Task AddSession(TimeSpan sessionTimeOut);

        /// <summary>
        /// Call this method whenever user interacts with app.
        /// </summary>
        void SessionAccessed();
        string Rank { get; }
        int SessionCount { get; }
    }
}
