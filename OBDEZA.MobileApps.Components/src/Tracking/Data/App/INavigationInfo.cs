/*
 * Navigation context passed to tracking, carrying the current channel.
 */
namespace OBDEZA.MobileApps.Components.Tracking.Data.App
{
    public interface INavigationInfo
    {
        string Channel { get; }
    }
}
