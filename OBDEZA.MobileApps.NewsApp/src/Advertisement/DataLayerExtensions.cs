/*
 * Builds an ad unit path from the ad unit setting and a data layer entry. It returns null if the
 * data layer is missing or lacks the key, or if the setting is null or empty.
 */
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Advertisement
{
    public static class DataLayerExtensions
    {
        public const string AdUnitKey = "page_adv_sectiontree";
        public static string BuildAdUnitId(this IDataLayerViewModel dataLayerViewModel, ISettingsService settingsService)
        {
            if (dataLayerViewModel?.DataLayer == null)
            {
                return null;
            }

            if (!dataLayerViewModel.DataLayer.ContainsKey(AdUnitKey))
            {
                return null;
            }

            var unitId = settingsService.GetSetting<string>(SettingIdentifier.AppAdUnitId);
            if (string.IsNullOrEmpty(unitId))
            {
                return null;
            }

            // Example: setting "123" and entry "news" give "/123/news".
            return $"/{unitId}/{dataLayerViewModel.DataLayer[AdUnitKey]}";
        }
    }
}
