/*
 * Four tracking authorization states shared by the permission and identifier services.
 */
namespace OBDEZA.MobileApps.Components.Permissions
{
    public enum TrackingAuthorizationStatus
    {
        NotDetermined,
        Restricted,
        Denied,
        Authorized
    }
}
