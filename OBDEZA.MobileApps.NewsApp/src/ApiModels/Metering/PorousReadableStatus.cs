/*
 * Three-way read status whose default value, zero, is Allowed.
 */
namespace OBDEZA.MobileApps.NewsApp.ApiModels.Metering
{
    public enum PorousReadableStatus
    {
        Allowed,
        NeedsConfirmation,
        NotAllowed
	}
}
