/*
 * Declares persistence for app configuration. Settings, words, feature switches and two version
 * numbers each load separately. One call stores all five together, so a caller must supply every
 * part even to change one.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Configuration.Storage
{
    public interface ISettingsServiceStorageProvider
    {
        Dictionary<SettingIdentifier, object> LoadSettings();

        Dictionary<WordIdentifier, string> LoadWords();

        Dictionary<FeatureIdentifier, bool> LoadFeatureSwitches();

        int LoadVersion();

        int LoadAppVersion();

        void StoreAllSettings(
            Dictionary<SettingIdentifier, object> settings,
            Dictionary<WordIdentifier, string> words,
            Dictionary<FeatureIdentifier, bool> featureSwitches,
            int settingsVersion,
            int appVersion
        );

        void CleanAllSettings();
    }
}
