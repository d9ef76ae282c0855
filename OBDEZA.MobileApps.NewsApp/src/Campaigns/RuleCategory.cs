/*
 * Opt-in rule categories, whose default value, zero, is GeoLocationOptIn.
 */
namespace OBDEZA.MobileApps.NewsApp.Campaigns
{
    public enum RuleCategory
    {
        GeoLocationOptIn,
        PushNotificationOptIn,

    }
}
