/*
 * Two mobile platforms; the name clashes with System.OperatingSystem when both namespaces are
 * imported.
 */
namespace OBDEZA.MobileApps.Services.Models
{
    public enum OperatingSystem
    {
        Android,
        iOS
    }
}
