namespace OBDEZA.MobileApps.Components.Actions
{
    /// <summary>
    /// Marlin will fire these values to the client so they know what action to take.
    /// </summary>
    public static class AppActionParameter
    {
        public static bool IsInAppBrowserAction(string url)
        {
            // Null or blank URLs return false; the marker may appear anywhere in the URL and must
            // match case exactly.
            return !string.IsNullOrWhiteSpace(url) && url.Contains("appAction=inapp_browser");
        }
    }
}
