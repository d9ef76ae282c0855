/*
 * Exposes consent answers from the GDPR service, either per purpose or combined per vendor, and
 * keeps a local copy of them in the consents settings. Every property re-reads the service on each
 * access, so nothing is cached in this class. CopyValuesToLocalStorage snapshots six purposes
 * under the purpose-id constants. GetLocalUserConsentForPurpose and GetLocalUserConsentForVendor
 * read that snapshot rather than the live answers. PopulateDatalayerWithGDPRValues writes the live
 * answers into an analytics dictionary as lowercase "true"/"false" strings.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Services.Authentication;

namespace OBDEZA.MobileApps.Components.GDPR
{
    public class GDPRUserContractService : IGDPRUserContractService
    {
        /// <summary>
        /// Purpose ids double as storage-key suffixes in the consents settings, so renaming one
        /// makes values already saved under the old id read as false.
        /// </summary>
        private const string PurposeIdCookies = "cookies";
        private const string PurposeIdPersonalisation = "advertising_personalization";
        private const string PurposeIdAdDelivery = "ad_delivery";
        private const string PurposeIdContentPersonalization = "content_personalization";
        private const string PurposeIdAnalytics = "analytics";
        private const string PurposeIdSocialMedia = "social_media";

        private readonly IGDPRService _gdprService;
        private readonly IGDPRConsentsSettings _gdprConsentsSettings;

        public GDPRUserContractService(IGDPRService gdprService, IGDPRConsentsSettings gdprConsentsSettings)
        {
            _gdprService = gdprService;
            _gdprConsentsSettings = gdprConsentsSettings;
        }

        /// <summary>
        /// Each ...Consent property passes one purpose straight through from the GDPR service.
        /// </summary>
        public bool CookiesAllowedConsent => _gdprService.CookiesAllowed;

        public bool AdPersonalisationAllowedConsent => _gdprService.AdPersonalisationAllowed;

        public bool AdDeliveryAllowedConsent => _gdprService.AdDeliveryAllowed;

        public bool ContentPersonalisationAllowedConsent => _gdprService.ContentPersonalisationAllowed;

        public bool AnalyticsAllowedConsent => _gdprService.AnalyticsAllowed;

        public bool SocialMediaAllowedConsent => _gdprService.SocialMediaAllowed;

        /// <summary>
        /// Vendor approvals are conjunctions, so withdrawing any one listed purpose turns the
        /// vendor off; Facebook needs five purposes, all except content personalisation.
        /// </summary>
        public bool FacebookApproved => _gdprService.CookiesAllowed &&
                                        _gdprService.AdPersonalisationAllowed &&
                                        _gdprService.AdDeliveryAllowed &&
                                        _gdprService.AnalyticsAllowed &&
                                        _gdprService.SocialMediaAllowed;

        /// <summary>
        /// ComeScore, Google Analytics, the Glitr tracker account id, Airship and Firebase
        /// Analytics share this two-purpose rule.
        /// </summary>
        public bool ComeScoreApproved => _gdprService.CookiesAllowed && _gdprService.AnalyticsAllowed;

        public bool GoogleAnalyticsApproved => _gdprService.CookiesAllowed && _gdprService.AnalyticsAllowed;

        /// <summary>
        /// Cxense and personalised ads require the same five purposes, all except social media.
        /// </summary>
        public bool CxenseApproved => _gdprService.CookiesAllowed &&
                                      _gdprService.AnalyticsAllowed &&
                                      _gdprService.AdDeliveryAllowed &&
                                      _gdprService.AdPersonalisationAllowed &&
                                      _gdprService.ContentPersonalisationAllowed;

        public bool PersonalisedAdsApproved => _gdprService.CookiesAllowed &&
                                               _gdprService.AnalyticsAllowed &&
                                               _gdprService.AdDeliveryAllowed &&
                                               _gdprService.AdPersonalisationAllowed &&
                                               _gdprService.ContentPersonalisationAllowed;

        /// <summary>
        /// Same as Cxense but without ad delivery, so a user who refuses ad delivery can still get
        /// this widget.
        /// </summary>
        public bool ParticlesWidgetApproved => _gdprService.CookiesAllowed &&
                                               _gdprService.AnalyticsAllowed &&
                                               _gdprService.AdPersonalisationAllowed &&
                                               _gdprService.ContentPersonalisationAllowed;

        public bool GlitrTrackerAccountIdApproved => _gdprService.CookiesAllowed && _gdprService.AnalyticsAllowed;

        /// <summary>
        /// Needs cookies and social media only.
        /// </summary>
        /// <summary>
        /// Push and Firebase Analytics follow the analytics rule: cookies plus analytics.
        /// </summary>
        public bool AirshipApproved => _gdprService.CookiesAllowed && _gdprService.AnalyticsAllowed;

        public bool FirebaseAnalyticsApproved => _gdprService.CookiesAllowed && _gdprService.AnalyticsAllowed;

        /// <summary>
        /// Embeds need cookies plus social media only; analytics is not consulted.
        /// </summary>
        public bool SocialMediaEmbedsApproved => _gdprService.CookiesAllowed && _gdprService.SocialMediaAllowed;

        /// <summary>
        /// Pure pass-through to the consents settings; this class holds no copy of the flag.
        /// </summary>
        public bool DidStoreGdprConsentsOnFirstRun
        {
            get => _gdprConsentsSettings.DidStoreGdprConsentsOnFirstRun;
            set => _gdprConsentsSettings.DidStoreGdprConsentsOnFirstRun = value;
        }

        /// <summary>
        /// Each value is read from the service at call time, so the local copy reflects the moment
        /// of the call and goes stale until it is called again.
        /// </summary>
        public void CopyValuesToLocalStorage()
        {
            _gdprConsentsSettings.SetUserConsentForPurpose(PurposeIdCookies, CookiesAllowedConsent);
            _gdprConsentsSettings.SetUserConsentForPurpose(PurposeIdPersonalisation, AdPersonalisationAllowedConsent);
            _gdprConsentsSettings.SetUserConsentForPurpose(PurposeIdAdDelivery, AdDeliveryAllowedConsent);
            _gdprConsentsSettings.SetUserConsentForPurpose(PurposeIdContentPersonalization,
                                                           ContentPersonalisationAllowedConsent);
            _gdprConsentsSettings.SetUserConsentForPurpose(PurposeIdAnalytics, AnalyticsAllowedConsent);
            _gdprConsentsSettings.SetUserConsentForPurpose(PurposeIdSocialMedia, SocialMediaAllowedConsent);
        }

        public bool GetLocalUserConsentForPurpose(string purposeId)
        {
            // Reads the stored snapshot, not the live service; a purpose never copied reads false.
            return _gdprConsentsSettings.GetUserConsentForPurpose(purposeId);
        }

        /// <summary>
        /// A vendor's consent is stored under its id, beside the purposes.
        /// </summary>
        public bool GetLocalUserConsentForVendor(string vendorId)
        {
            // Vendor ids and purpose ids share one key space, so a vendor id equal to a purpose id
            // such as "analytics" reads that purpose's stored value.
            return _gdprConsentsSettings.GetUserConsentForPurpose(vendorId);
        }

        public void PopulateDatalayerWithGDPRValues(IDictionary<string, string> dataLayer)
        {
            // bool.ToString gives "True"/"False", lowered here to "true"/"false"; these six keys
            // are added or overwritten, and other entries in the dictionary are left alone.
            dataLayer["didomicookie"] = CookiesAllowedConsent.ToString().ToLower();
            dataLayer["didomiadvert"] = AdDeliveryAllowedConsent.ToString().ToLower();
            dataLayer["didomiadvertpersonalisation"] = AdPersonalisationAllowedConsent.ToString().ToLower();
            dataLayer["didomianalytics"] = AnalyticsAllowedConsent.ToString().ToLower();
            dataLayer["didomipersonalisation"] = ContentPersonalisationAllowedConsent.ToString().ToLower();
            dataLayer["didomisocial"] = SocialMediaAllowedConsent.ToString().ToLower();
        }
    }
}
