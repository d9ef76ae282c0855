/*
 * Stores per-purpose consent flags by purpose id and whether consents were saved on first run.
 */
namespace OBDEZA.MobileApps.Components.GDPR
{
    public interface IGDPRConsentsSettings
    {
        bool DidStoreGdprConsentsOnFirstRun { get; set; }
        bool GetUserConsentForPurpose(string purposeId);
        void SetUserConsentForPurpose(string purposeId, bool value);
    }
}
