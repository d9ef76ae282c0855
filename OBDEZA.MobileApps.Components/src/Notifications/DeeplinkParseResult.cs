/*
 * Immutable result of parsing a deeplink: the text after the matched path key and the type that
 * key maps to.
 */
namespace OBDEZA.MobileApps.Components.Notifications
{
    public class DeeplinkParseResult
    {
        public DeeplinkParseResult(string deeplinkValue,
            DeeplinkType linkType)
        {
            DeeplinkValue = deeplinkValue;
            LinkType = linkType;
        }

        public string DeeplinkValue { get; }
        public DeeplinkType LinkType { get; }
    }
}
