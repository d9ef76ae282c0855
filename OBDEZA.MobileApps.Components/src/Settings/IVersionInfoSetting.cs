/*
 * Holds the postponed app update setting.
 */
using OBDEZA.MobileApps.Services.Models;

namespace OBDEZA.MobileApps.Components.Settings
{
    public interface IVersionInfoSetting
    {
        PostponedUpdate PostponedUpdate { get; set; }
    }
}
