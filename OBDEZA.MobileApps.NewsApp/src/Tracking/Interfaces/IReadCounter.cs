/*
 * Contract that records reads by URI string and exposes a settable count.
 */
namespace OBDEZA.MobileApps.NewsApp.Tracking.Interfaces
{
    public interface IReadCounter
    {
        int ReadCount { get; set; }
        void TrackRead(string readUri);
    }
}
