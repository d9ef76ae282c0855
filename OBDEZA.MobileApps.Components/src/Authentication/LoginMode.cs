/*
 * The two ways a login can be carried out: through a JavaScript bridge or through a URL.
 */
namespace OBDEZA.MobileApps.Components.Authentication
{
    public enum LoginMode
    {
        Bridge,
        URL
    }
}
