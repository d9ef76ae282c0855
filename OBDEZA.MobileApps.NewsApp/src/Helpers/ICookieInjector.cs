/*
 * Contract that sets one cookie, by key and value, for a URL.
 */
namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    public interface ICookieInjector
    {
        void InjectCookie(string url, string cookieKey, string cookieValue);
    }
}
