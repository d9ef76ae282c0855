/*
 * Holds a settable read count and records single reads by URI.
 */
namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public interface IReadCounter
    {
        int ReadCount { get; set; }

        void TrackRead(string readUri);
    }
}
