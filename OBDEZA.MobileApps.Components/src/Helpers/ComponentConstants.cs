/*
 * Holds the query-string pair "navigation=external" used to mark external navigation.
 */
namespace OBDEZA.MobileApps.Components.Helpers
{
    public static class ComponentConstants
    {
        public const string QueryStringExternalNavigation = "navigation=external";
    }
}
