/*
 * Persists app settings, words and feature switches as JSON strings in the CrossSettings key-value
 * store, together with a settings version, an app version and a build key. Every load except
 * `LoadAppVersion` first compares the stored build key with the device's AppVersionCode, and a
 * mismatch wipes the stored data. `_settingsWereCleared` makes loads return null or 0 after a wipe
 * until `StoreAllSettings` has finished writing on its background task.
 */
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Newtonsoft.Json;
using Plugin.Settings;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Configuration.Storage
{
    public class SettingsServiceStorageJsonProvider : ISettingsServiceStorageProvider
    {
        private const string SettingsKey = "MHAppSettings";
        private const string WordsKey = "MHAppWords";
        private const string FeatureSwitchesKey = "MHAppFeatureSwitches";
        private const string SettingsVersionKey = "MHAppSettingsVersion";
        private const string SettingsAppVersionKey = "MHAppSettingsAppVersion";
        private const string SettingsBuildKey = "MHAppSettingsBuildKey";
        private readonly JsonSerializerSettings _jsonSettings;
        private readonly IDeviceInformation _deviceInformation;

        // Set when the stored settings have been cleared, so loading returns nothing until new settings are stored
        private bool _settingsWereCleared;

        public SettingsServiceStorageJsonProvider(IDeviceInformation deviceInformation)
        {
            _deviceInformation = deviceInformation;
            // TypeNameHandling.All writes .NET type names into the JSON, so the object values in
            // the settings dictionary deserialize back to their own types.
            _jsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
        }

        // Allows for a change of build number to clear all settings from the settings store
        private string _storedBuildKey = null;

        /// <summary>
        /// Once set, the in-memory copy wins; before that the stored key is read with "0" as the
        /// default, so a first run with any other version code counts as a mismatch.
        /// </summary>
        private string StoredBuildKey
            => _storedBuildKey ?? CrossSettings.Current.GetValueOrDefault(SettingsBuildKey, "0");

        private void VerifyBuildMatch()
        {
            // On mismatch the data is wiped, and the in-memory key is updated at once, so later
            // loads in the same run do not wipe again.
            if (!StoredBuildKey.Equals(_deviceInformation.AppVersionCode))
            {
                // We don't want to wait on storing the new build key
                CleanAllSettings();
                _storedBuildKey = _deviceInformation.AppVersionCode;
                Task.Run(()
                    => CrossSettings.Current.AddOrUpdateValue(
                          SettingsBuildKey,
                          _deviceInformation.AppVersionCode));
            }
        }

        /// <summary>
        /// Gives null after a wipe or when nothing is stored; otherwise the stored JSON is
        /// deserialized.
        /// </summary>
        public Dictionary<FeatureIdentifier, bool> LoadFeatureSwitches()
        {
            VerifyBuildMatch();
            if (_settingsWereCleared)
            {
                return null;
            }

            var featureSwitchesJson = CrossSettings.Current.GetValueOrDefault(FeatureSwitchesKey, string.Empty);
            if (!string.IsNullOrEmpty(featureSwitchesJson))
            {
                return JsonConvert.DeserializeObject<Dictionary<FeatureIdentifier, bool>>(featureSwitchesJson, _jsonSettings);
            }

            return null;
        }

        public Dictionary<SettingIdentifier, object> LoadSettings()
        {
            VerifyBuildMatch();
            if (_settingsWereCleared)
            {
                return null;
            }

            var settingsJson = CrossSettings.Current.GetValueOrDefault(SettingsKey, string.Empty);
            if (!string.IsNullOrEmpty(settingsJson))
            {
                return JsonConvert.DeserializeObject<Dictionary<SettingIdentifier, object>>(settingsJson, _jsonSettings);
            }

            return null;
        }

        public Dictionary<WordIdentifier, string> LoadWords()
        {
            VerifyBuildMatch();
            if (_settingsWereCleared)
            {
                return null;
            }

            var wordsJson = CrossSettings.Current.GetValueOrDefault(WordsKey, string.Empty);
            if (!string.IsNullOrEmpty(wordsJson))
            {
                return JsonConvert.DeserializeObject<Dictionary<WordIdentifier, string>>(wordsJson, _jsonSettings);
            }

            return null;
        }

        /// <summary>
        /// A read of the version that fails is logged and gives 0, the same value as after a wipe.
        /// </summary>
        public int LoadVersion()
        {
            VerifyBuildMatch();
            if (_settingsWereCleared)
            {
                return 0;
            }

            try
            {
                return CrossSettings.Current.GetValueOrDefault(SettingsVersionKey, 0);
            }
            catch (System.Exception ex)
            {
                Logger.Warning(ex, "Could not parse version setting in SettingsService");
                return 0;
            }
        }

        /// <summary>
        /// Skips the build check, so it still reads the stored app version after a wipe.
        /// </summary>
        public int LoadAppVersion()
        {
            try
            {
                return CrossSettings.Current.GetValueOrDefault(SettingsAppVersionKey, 0);
            }
            catch (System.Exception ex)
            {
                Logger.Warning(ex, "Could not parse app version setting in SettingsService");
                return 0;
            }
        }

        /// <summary>
        /// The dictionaries are serialized inside the task, and the cleared flag is reset only
        /// after every write, so loads made before the task finishes still see the wipe.
        /// </summary>
        public void StoreAllSettings(Dictionary<SettingIdentifier, object> settings, Dictionary<WordIdentifier, string> words, Dictionary<FeatureIdentifier, bool> featureSwitches, int settingsVersion, int appVersion)
        {
            // We do not want to wait for the task to be completed before continuing
            Task.Run(() =>
            {
                var settingsJson = JsonConvert.SerializeObject(settings, _jsonSettings);
                var wordsJson = JsonConvert.SerializeObject(words, _jsonSettings);
                var featureSwitchesJson = JsonConvert.SerializeObject(featureSwitches, _jsonSettings);
                // Stamped with the running build, so the next load does not take them for another build's and wipe them.
                CrossSettings.Current.AddOrUpdateValue(SettingsBuildKey, _deviceInformation.AppVersionCode);
                CrossSettings.Current.AddOrUpdateValue(SettingsKey, settingsJson);
                CrossSettings.Current.AddOrUpdateValue(WordsKey, wordsJson);
                CrossSettings.Current.AddOrUpdateValue(FeatureSwitchesKey, featureSwitchesJson);
                CrossSettings.Current.AddOrUpdateValue(SettingsVersionKey, settingsVersion);
                CrossSettings.Current.AddOrUpdateValue(SettingsAppVersionKey, appVersion);
                _settingsWereCleared = false;
            });

        }

        /// <summary>
        /// Removes the settings, words, feature switches and settings version, but leaves the app
        /// version and build key in place.
        /// </summary>
        public void CleanAllSettings()
        {
            _settingsWereCleared = true;
            CrossSettings.Current.Remove(SettingsKey);
            CrossSettings.Current.Remove(WordsKey);
            CrossSettings.Current.Remove(FeatureSwitchesKey);
            CrossSettings.Current.Remove(SettingsVersionKey);
        }
    }
}
