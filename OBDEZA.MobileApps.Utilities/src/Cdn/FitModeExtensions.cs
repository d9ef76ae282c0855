/*
 * Maps FitMode members to the lowercase mode strings used in CDN query strings. Stretched becomes
 * stretch.
 */
namespace OBDEZA.MobileApps.Utilities.Cdn
{
    public static class FitModeExtensions
    {
        public static string FitModeToString(this FitMode fitMode)
        {
            switch (fitMode)
            {
                case FitMode.Crop:
                    return "crop";
                case FitMode.Max:
                    return "max";
                case FitMode.Stretched:
                    return "stretch";
                // Only an undefined FitMode, such as one cast from an integer, reaches pad.
                default:
                    return "pad";
            }
        }
    }
}
