/*
 * Holds the navigation channel given at construction, which cannot change afterwards.
 */
namespace OBDEZA.MobileApps.Components.Tracking.Data.App
{
    public class NavigationInfo : INavigationInfo
    {
        private readonly string _channel;

        public NavigationInfo(string channel)
        {
            _channel = channel;
        }

        public string Channel => _channel;
    }
}
