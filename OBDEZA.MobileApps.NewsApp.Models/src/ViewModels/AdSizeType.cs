/*
 * Lists three ad size kinds; Fluid is 0 and therefore the default value.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels
{
    using static AdSizeType;

    public enum AdSizeType
    {
        Fluid,
        FixedSize,
        Native
    }
}
