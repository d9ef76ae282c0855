using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Configuration.Storage;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Configuration
{
    /// <summary>
    /// The app's remote settings, words and feature switches: the shared service, reading the
    /// settings endpoint as JSON.
    /// </summary>
    public class SettingsService : BaseSettingsService
    {
        public SettingsService(IRest restService, IJsonParser jsonParser, IAppConfig appConfig,
            IConnectivity connectivityHandler, ISettingsServiceStorageProvider settingsServiceStorageProvider,
            IDeviceInformation deviceInfo)
            : base(new JsonRestService<SettingsModel>(restService, jsonParser), appConfig, connectivityHandler,
                   settingsServiceStorageProvider, deviceInfo)
        {
        }
    }
}
