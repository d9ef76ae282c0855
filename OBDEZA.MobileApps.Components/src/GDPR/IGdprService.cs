/*
 * Consent service for the app: it exposes the allowed-purpose flags and JavaScript to inject into
 * web views, sets up and shows the consent UI and preferences, and checks asynchronously whether
 * consent was given.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.GDPR
{
    public interface IGDPRService
    {
        bool CookiesAllowed { get; }
        bool AdPersonalisationAllowed { get; }
        bool AdDeliveryAllowed { get; }
        bool ContentPersonalisationAllowed { get; }
        bool AnalyticsAllowed { get; }
        bool SocialMediaAllowed { get; }
        string JavascriptForWebview { get; }
        void Initialize();
        void SetupUI();
        void ShowPreferences();
        Task<bool> IsUserConsentGiven();
    }
}
