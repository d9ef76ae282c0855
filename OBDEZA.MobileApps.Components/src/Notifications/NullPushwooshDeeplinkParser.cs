namespace OBDEZA.MobileApps.Components.Notifications
{
    /// <summary>
    /// Ignores its input and always returns Unknown with an empty value.
    /// </summary>
    public class NullPushwooshDeeplinkParser : IDeeplinkParser
    {
        public DeeplinkParseResult Parse(string deeplinkUri)
        {
            return new DeeplinkParseResult("", DeeplinkType.Unknown);
        }
    }
}
