/*
 * Persists GDPR consent flags in the injected settings storage. One boolean records whether
 * consents were stored on first run. Each purpose gets its own boolean, keyed by the prefix
 * followed by the purpose id. Any key never written reads as false.
 */
using OBDEZA.MobileApps.Components.Settings;

namespace OBDEZA.MobileApps.Components.GDPR
{
    public class GDPRConsentsSettings : IGDPRConsentsSettings
    {
        private const string FirstRunKey = "GDPR_Consent_Stored_Values";
        private const string GdprConsentKey = "GDPR_Consent_";

        private readonly ISettingsStorage _settingsStorage;

        public GDPRConsentsSettings(ISettingsStorage settingsStorage)
        {
            _settingsStorage = settingsStorage;
        }

        public bool DidStoreGdprConsentsOnFirstRun
        {
            get => _settingsStorage.Get(FirstRunKey, false);
            set => _settingsStorage.AddOrUpdate(FirstRunKey, value);
        }

        public bool GetUserConsentForPurpose(string purposeId)
        {
            // Purpose "analytics" is read from key "GDPR_Consent_analytics", the same key
            // SetUserConsentForPurpose writes.
            return _settingsStorage.Get(GdprConsentKey + purposeId, false);
        }

        public void SetUserConsentForPurpose(string purposeId, bool value)
        {
            _settingsStorage.AddOrUpdate(GdprConsentKey + purposeId, value);
        }
    }
}
