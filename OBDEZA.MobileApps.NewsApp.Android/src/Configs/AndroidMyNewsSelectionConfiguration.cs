/*
 * Android My News selection settings built on the shared configuration, with the change button
 * text formatted.
 */
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using NewsAppConfig = OBDEZA.MobileApps.NewsApp.Models.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.Configs
{
    public class AndroidMyNewsSelectionConfiguration : NewsAppConfig.MyNewsSelectionConfiguration, IAndroidMyNewsSelectionConfiguration
    {
        public bool ShouldFormatChangeButtonText => true;
    }
}
