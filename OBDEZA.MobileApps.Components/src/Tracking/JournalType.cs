/*
 * The kinds of journal entries: views, events, ads and HTTP requests.
 */
namespace OBDEZA.MobileApps.Components.Tracking
{
    public enum JournalType
    {
        View,
        Event,
        Ad,
        HttpRequest
    }
}
