/*
 * Turns a deeplink URI string into a DeeplinkParseResult.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    public interface IDeeplinkParser
    {
        DeeplinkParseResult Parse(string deeplinkUri);
    }
}
