/*
 * Exposes the user's stored GDPR choices in two groups: consent flags per processing purpose and
 * approval flags per vendor or SDK. It also reads local consent by purpose id or vendor id, copies
 * values into local storage, tracks whether consents were stored on first run, and writes each
 * purpose's consent into a tracking data layer dictionary.
 */
using System.Collections.Generic;
namespace OBDEZA.MobileApps.Components.GDPR
{
    public interface IGDPRUserContractService
    {
        /// <summary>
        /// Purpose-level consents; the approval flags below are per vendor or SDK.
        /// </summary>
        bool CookiesAllowedConsent { get; }
        bool AdPersonalisationAllowedConsent { get; }
        bool AdDeliveryAllowedConsent { get; }
        bool ContentPersonalisationAllowedConsent { get; }
        bool AnalyticsAllowedConsent { get; }
        bool SocialMediaAllowedConsent { get; }

        bool FacebookApproved { get; }
        bool ComeScoreApproved { get; }
        bool GoogleAnalyticsApproved { get; }
        bool CxenseApproved { get; }
        bool PersonalisedAdsApproved { get; }
        bool ParticlesWidgetApproved { get; }
        bool GlitrTrackerAccountIdApproved { get; }
        bool SocialMediaEmbedsApproved { get; }

        bool DidStoreGdprConsentsOnFirstRun { get;  set; }

        void CopyValuesToLocalStorage();
        bool GetLocalUserConsentForPurpose(string purposeId);

        bool AirshipApproved { get; }

        bool FirebaseAnalyticsApproved { get; }

        bool GetLocalUserConsentForVendor(string vendorId);

        /// <summary>
        /// Adds the consent of each purpose to a tracking data layer.
        /// </summary>
        void PopulateDatalayerWithGDPRValues(IDictionary<string, string> dataLayer);
    }
}
