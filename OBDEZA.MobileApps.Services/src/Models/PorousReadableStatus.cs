/*
 * Three access outcomes, from Allowed to NotAllowed; Allowed is the default.
 */
namespace OBDEZA.MobileApps.Services.Models
{
    public enum PorousReadableStatus
    {
        Allowed,
        NeedsConfirmation,
        NotAllowed
    }
}
