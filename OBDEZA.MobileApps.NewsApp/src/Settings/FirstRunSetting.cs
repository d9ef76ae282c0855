/*
 * Stores two boolean flags in the injected settings storage under fixed keys, with no cached
 * state, so each read and write goes straight to that storage.
 */
using OBDEZA.MobileApps.Components.Settings;

namespace OBDEZA.MobileApps.NewsApp.Settings
{
    public class FirstRunSetting : IFirstRunSetting
    {
        private const string SettingKey = "PaperApp_FirstRun";

        private const string AccountMigrationToSettingsFinishedKey =
            "NewsApp_AccountMigrationToSettingsFinished";

        private readonly ISettingsStorage _settingsStorage;

        public FirstRunSetting(ISettingsStorage settingsStorage)
        {
            _settingsStorage = settingsStorage;
        }

        public bool IsFirstRun
        {
            // Passes true as the fallback value, so this reads true until something stores a value
            // under this key.
            get => _settingsStorage.Get(SettingKey, true);
            set => _settingsStorage.AddOrUpdate(SettingKey, value);
        }

        public bool AccountMigrationToSettingsFinished
        {
            // Passes false as the fallback value, unlike IsFirstRun.
            get => _settingsStorage.Get(AccountMigrationToSettingsFinishedKey, false);
            set => _settingsStorage.AddOrUpdate(AccountMigrationToSettingsFinishedKey, value);
        }
    }
}
