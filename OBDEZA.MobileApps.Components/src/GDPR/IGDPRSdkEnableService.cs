/*
 * Switches individual third-party SDKs on or off, one method per SDK, with the argument as the new
 * state.
 */
namespace OBDEZA.MobileApps.Components.GDPR
{
    public interface IGDPRSdkEnableService
    {
        void EnableFacebook(bool enable);
        void EnableGoogleAnalytics(bool enable);
        void EnableCxense(bool enable);

        void EnableAirship(bool enable);

        void EnableFirebaseAnalytics(bool enable);
    }
}
