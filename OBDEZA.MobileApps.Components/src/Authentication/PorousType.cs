/*
 * Paywall strictness levels; TripleAAuthenticationController maps its setting only to Soft or
 * Hard.
 */
namespace OBDEZA.MobileApps.Components.Authentication
{
    public enum PorousType
    {
        Soft,
        Hard,
        None,
        SoftPorous
    }
}
