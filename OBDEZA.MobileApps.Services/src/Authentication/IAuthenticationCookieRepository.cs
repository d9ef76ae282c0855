/*
 * Contract for clearing the cookies held by the app's web view.
 */
namespace OBDEZA.MobileApps.Services.Authentication
{
    public interface IAuthenticationCookieRepository
    {
        void ClearWebViewCookies();
    }
}
