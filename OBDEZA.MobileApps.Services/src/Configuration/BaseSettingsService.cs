/*
 * Keeps the app's settings, translated words and feature switches in memory and notifies
 * registered callbacks when a refresh brings values that differ. The values come from the settings
 * API endpoint, or from the local storage provider when that fails. Initialize must run first: it
 * cleans stored data after an app upgrade, loads once without callbacks, and then subscribes to
 * connectivity changes so a later reconnect can retry. RefreshSettings fetches at most once per
 * 30-minute window unless nothing is loaded, parses the API lists into three enum-keyed
 * dictionaries, swaps them in and persists them. Getters read whichever dictionaries are current,
 * without locking, and fall back to defaults when a dictionary or key is missing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Configuration.Storage;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.Services.Configuration
{
    /// <summary>
    /// Will be the central place for all settings related to the app. 
    /// Is possible to inject callbacks when retrieving the setting to handle changes.
    /// </summary>
    public abstract class BaseSettingsService : ISettingsService, IDisposable
    {
        /// <summary>
        /// Window measured from the last fetch attempt; while settings are loaded, a refresh inside
        /// these 30 minutes returns without calling the API.
        /// </summary>
        private const int RefreshTimeoutMinutes = 30;

        private readonly IRestService<SettingsModel> _restService;

        private readonly IAppConfig _appConfig;
        private readonly IConnectivity _connectivityHandler;

        private readonly ISettingsServiceStorageProvider _settingsServiceStorageProvider;

        private readonly IDeviceInformation _deviceInfo;

        /// <summary>
        /// Each entry wraps a caller's typed callback so UpdateSettings can run it without knowing
        /// T; every GetSetting call that passes a callback appends one more entry, even for the
        /// same callback.
        /// </summary>
        private readonly Dictionary<SettingIdentifier, List<Action>> _settingCallbacks;

        /// <summary>
        /// Callbacks per word identifier, called with the new text when a refresh changes that
        /// word.
        /// </summary>
        private readonly Dictionary<WordIdentifier, List<Action<string>>> _wordCallbacks;

        /// <summary>
        /// Callbacks per feature identifier, called with the new on/off value when a refresh
        /// changes that switch.
        /// </summary>
        private readonly Dictionary<FeatureIdentifier, List<Action<bool>>> _featureCallbacks;

        private readonly string _endPoint;

        /// <summary>
        /// Makes RefreshSettings calls run one at a time; a caller that waited here then sees the
        /// updated _lastRefresh and usually returns early.
        /// </summary>
        private readonly SemaphoreSlim _refreshAsyncLockObject = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Guards InitializeInternal so concurrent first calls do the work once and later callers
        /// return after waiting.
        /// </summary>
        private readonly SemaphoreSlim _initAsyncLockObject = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Replaced as a whole by RestoreFromLocal and UpdateSettings, never edited in place; null
        /// until the first load and again after Dispose.
        /// </summary>
        private Dictionary<SettingIdentifier, object> _loadedSettings;

        private Dictionary<WordIdentifier, string> _loadedWords;

        private Dictionary<FeatureIdentifier, bool> _loadedFeatureSwitches;

        /// <summary>
        /// Server version of the loaded data, from storage or the last successful fetch; a fetch
        /// reporting the same number skips parsing, callbacks and storing.
        /// </summary>
        private int _settingsVersion;

        private bool _isDisposed;
        private bool _isInitialized;
        /// <summary>
        /// Lets StartupCompletedSync trigger a refresh on its first call only.
        /// </summary>
        private bool _startupSyncCompleted;

        /// <summary>
        /// Time of the last fetch attempt, set before the API call, so failed attempts also start
        /// the 30-minute window.
        /// </summary>
        private DateTime? _lastRefresh;

        /// <summary>
        /// Initializes the setting store.
        /// </summary>
        /// <param name="restService"></param>
        /// <param name="connectivityHandler"></param>
        /// <param name="settingsServiceStorageProvider"></param>
        /// <param name="deviceInfo"></param>
        /// <param name="appConfig"></param>
        protected BaseSettingsService(IRestService<SettingsModel> restService, IAppConfig appConfig,
            IConnectivity connectivityHandler,
            ISettingsServiceStorageProvider settingsServiceStorageProvider,
            IDeviceInformation deviceInfo)
        {
            _connectivityHandler = connectivityHandler;

            _appConfig = appConfig;
            _restService = restService;

            _settingsServiceStorageProvider = settingsServiceStorageProvider;
            _deviceInfo = deviceInfo;

            _isInitialized = false;

            _settingCallbacks = new Dictionary<SettingIdentifier, List<Action>>();
            _wordCallbacks = new Dictionary<WordIdentifier, List<Action<string>>>();
            _featureCallbacks = new Dictionary<FeatureIdentifier, List<Action<bool>>>();

            // Plain concatenation: base URL B and version v2 give "B/v2/settings/".
            _endPoint = _appConfig.ApiBaseURL + "/" + _appConfig.ApiVersion + "/settings/";
        }

        /// <summary>
        /// Feature switches only need to be non-null, so an empty switch list still counts as
        /// loaded, while an empty settings or words dictionary does not.
        /// </summary>
        public bool SettingsLoaded => _loadedSettings != null && _loadedWords != null && _loadedFeatureSwitches != null &&
            _loadedWords.Any() && _loadedSettings.Any();

        /// <summary>
        /// Any one of these makes a refresh due; e.g. with everything loaded and the last attempt
        /// at 10:00, calls are skipped until just after 10:30.
        /// </summary>
        private bool ShouldRefresh => !_isInitialized || _lastRefresh == null || _lastRefresh.Value.AddMinutes(RefreshTimeoutMinutes) < DateTime.Now || !SettingsLoaded;

        /// <summary>
        /// Reads the version and the three dictionaries from the storage provider, each load in its
        /// own try so a JSON failure in one still lets the others load. A dictionary whose load
        /// failed keeps its previous in-memory value, and exceptions other than JsonException
        /// propagate to the caller.
        /// </summary>
        private void RestoreFromLocal()
        {
            // Flag used to do one big cleanup for all errors, instead of each individual load separately. 
            var isMissingData = false;
            _settingsVersion = _settingsServiceStorageProvider.LoadVersion();

            try
            {
                _loadedSettings = _settingsServiceStorageProvider.LoadSettings();
            }
            // ReSharper disable once ExceptionNotDocumented
            catch (JsonException jsonEx)
            {
                Logger.Log(LoggerLevel.Debug, jsonEx, 
                    "Failed to deserialize from stored settings.", 
                    new Dictionary<string, object> { ["SettingsVersion"] = _settingsVersion });
                isMissingData = true;
            }

            try
            {
                _loadedWords = _settingsServiceStorageProvider.LoadWords();
            }
            // ReSharper disable once ExceptionNotDocumented
            catch (JsonException jsonEx)
            {
                Logger.Log(LoggerLevel.Debug, jsonEx, 
                    "Failed to deserialize from stored words.", 
                    new Dictionary<string, object> { ["SettingsVersion"] = _settingsVersion });
                isMissingData = true;
            }

            try
            {
                _loadedFeatureSwitches = _settingsServiceStorageProvider.LoadFeatureSwitches();
            }
            // ReSharper disable once ExceptionNotDocumented
            catch (JsonException jsonEx)
            {
                Logger.Log(LoggerLevel.Debug, jsonEx, 
                    "Failed to deserialize from stored feature switches.", 
                    new Dictionary<string, int> { ["SettingsVersion"] = _settingsVersion });
                isMissingData = true;
            }

            // Stored data is cleaned once for any failure; dictionaries that did load stay in
            // memory until a later refresh replaces them.
            if (isMissingData) { _settingsServiceStorageProvider.CleanAllSettings(); }
        }

        /// <summary>
        /// Retrieve a setting with given identifier, optionally provide a callback for when setting changes when API is refreshed.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="setting"></param>
        /// <param name="callbackOnChange"></param>
        /// <returns>default(T) on failure</returns>
        public T GetSetting<T>(SettingIdentifier setting, Action<T> callbackOnChange = null)
        {
            // The callback is registered before the lookup, so it is kept even when the setting is
            // absent now. It fires on a later refresh that adds or changes the setting, as long as
            // settings were already loaded before that refresh.
            if (callbackOnChange != null)
            {
                if (!_settingCallbacks.ContainsKey(setting))
                {
                    _settingCallbacks[setting] = new List<Action>();
                }

                // The value is converted again when the callback runs, in the same way as the
                // return value below.
                _settingCallbacks[setting].Add(() => callbackOnChange(GetSetting<T>(setting)));
            }

            // With no dictionary or no such key the result is default(T), e.g. 0 for int or null
            // for string.
            if (_loadedSettings == null || !_loadedSettings.ContainsKey(setting))
            {
                return default(T);
            }

            try
            {
                var settingValue = _loadedSettings[setting];
                // Special case for DateTime - use exact format to avoid misinterpretations
                if (typeof(T) == typeof(DateTime))
                {
                    // The text must be exactly two-digit day, two-digit month and four-digit year;
                    // a value starting "05/03/" reads as 5 March, and any other shape, such as one
                    // with a time part, logs a warning and returns default(DateTime).
                    if (DateTime.TryParseExact(
                        settingValue.ToString(),
                        "dd/MM/yyyy",
                          System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None,
                            out DateTime dateValue))
                    {
                        return (T)Convert.ChangeType(dateValue, typeof(T));
                    }
                    else
                    {
                        Logger.Warning($"Could not convert value {settingValue} to a DateTime with format dd/MM/yyyy.");
                        return default(T);
                    }
                }

                // Converts the stored value, which is a string when it came from the API: "30"
                // with T int gives 30 and "true" with T bool gives true, while "abc" as int throws
                // FormatException and is handled below.
                return (T)Convert.ChangeType(settingValue, typeof(T));
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException)
            {
                Logger.Warning(ex, "Setting has an incorrect type.",
                           new Dictionary<string, object>
                           {
                               ["identifier"] = setting.ToString(),
                               ["type"] = typeof(T).ToString()
                           });

                return default(T);
            }
        }

        /// <summary>
        /// Retrieve a setting with given identifier, optionally provide a callback for when setting changes when API is refreshed.
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="typeOfSetting"></param>
        /// <param name="defaultValue"></param>
        /// <param name="callbackOnChange"></param>
        /// <returns>null on failure</returns>
        public object GetSettingWithType(SettingIdentifier setting, Type typeOfSetting, object defaultValue = null, Action<object> callbackOnChange = null)
        {
            // Unlike the other getters, a missing key returns null here rather than defaultValue.
            if (_loadedSettings == null || !_loadedSettings.ContainsKey(setting))
            {
                Logger.Log(LoggerLevel.Debug, "Setting not found.", setting.ToString());
                return null;
            }

            // The stored value's runtime type must equal typeOfSetting exactly, without
            // conversion; values parsed from the API are strings, so asking for typeof(int) on
            // "30" yields defaultValue.
            return _loadedSettings.Where(kvp => kvp.Key == setting && kvp.Value.GetType() == typeOfSetting)
                                    .Select(kvp => kvp.Value)
                                    .FirstOrDefault() ?? defaultValue;
        }

        /// <summary>
        ///  Retrieve a specific word from storage
        /// </summary>
        /// <param name="identifier">The setting you are currently interested in</param>
        /// <param name="defaultValue">A default value if the setting is not found</param>
        /// <param name="callbackOnChange">A callback to be executed when the word changes after Refresh</param>
        /// <returns>String containing the value or or string.empty</returns>
        public string GetWord(WordIdentifier identifier, string defaultValue = null, Action<string> callbackOnChange = null)
        {
            // As with settings, the callback is kept even when the word is absent; it receives the
            // new text directly.
            if (callbackOnChange != null)
            {
                if (!_wordCallbacks.ContainsKey(identifier))
                {
                    _wordCallbacks[identifier] = new List<Action<string>>();
                }

                _wordCallbacks[identifier].Add(callbackOnChange);
            }

            // No loaded words or no such key gives defaultValue, or an empty string when
            // defaultValue is null.
            if (_loadedWords == null || !_loadedWords.ContainsKey(identifier))
            {
                Logger.Log(LoggerLevel.Debug, "Word not found.", identifier.ToString());
                return defaultValue ?? string.Empty;
            }

            // A word that is present but null gives an empty string, not defaultValue.
            return _loadedWords[identifier] ?? string.Empty;
        }

        /// <summary>
        ///  Retrieve a specific feature from storage
        /// </summary>
        /// <param name="identifier">The setting you are currently interested in</param>
        /// <param name="callbackOnChange">A callback to be executed when the word changes after Refresh</param>
        /// <returns>True if Feature is turned on, false otherwise</returns>
        public bool GetFeature(FeatureIdentifier identifier, Action<bool> callbackOnChange = null)
        {
            // Registration happens before the lookup, so the callback is kept even while the
            // switch is unknown.
            if (callbackOnChange != null)
            {
                if (!_featureCallbacks.ContainsKey(identifier))
                {
                    _featureCallbacks[identifier] = new List<Action<bool>>();
                }

                _featureCallbacks[identifier].Add(callbackOnChange);
            }

            // Unknown switches, and all switches before loading, read as off.
            if (_loadedFeatureSwitches == null || !_loadedFeatureSwitches.ContainsKey(identifier))
            {
                return false;
            }

            return _loadedFeatureSwitches[identifier];
        }

        /// <summary>
        ///  Retrieve a specific setting from storage
        /// </summary>
        /// <param name="setting">The setting you are currently interested in</param>
        /// <param name="defaultValue">A default value if the setting is not found</param>
        /// <param name="callbackOnChange">A callback to be executed when the word changes after Refresh</param>
        /// <returns>Type or default value provided in parameters</returns>
        public T GetSetting<T>(SettingIdentifier setting, T defaultValue, Action<T> callbackOnChange = null)
        {
            // Forwards the callback, so registration works as in the other overload.
            var retVal = GetSetting<T>(setting, callbackOnChange);
            // Any result equal to default(T) is replaced, so a real stored "0" for int or "false"
            // for bool also gives defaultValue; e.g. GetSetting(x, 5) returns 5 when the setting
            // is 0.
            return EqualityComparer<T>.Default.Equals(retVal, default(T)) ? defaultValue : retVal;
        }

        /// <summary>
        /// This function is thread safe and will only fetch new data
        /// max once per RefreshTimeoutMinutes.
        /// </summary>
        /// <returns></returns>
        public async Task RefreshSettings(bool ignoreCallbacks = false)
        {
            await _refreshAsyncLockObject.WaitAsync();
            try
            {
                // Returning inside the try still runs the finally, so the lock is always released.
                if (!ShouldRefresh) { return; }
                
                // Stamped before the fetch, so callers waiting on the lock and calls in the next
                // 30 minutes skip even when this fetch fails; while nothing is loaded,
                // ShouldRefresh stays true and the next call retries.
                _lastRefresh = DateTime.Now;

                var dataModel = await FetchLatestFromApi().ConfigureAwait(false);

                // A failed fetch keeps whatever is in memory and falls back to storage only when
                // no full set is loaded.
                if (dataModel == null)
                {
                    if (!SettingsLoaded)
                    {
                        RestoreFromLocal();
                    }
                    return;
                }

                // An unchanged version means the loaded data is current, so nothing is parsed,
                // called back or written.
                if (SettingsLoaded && _settingsVersion == dataModel.Version)
                {
                    Logger.Log(LoggerLevel.Debug, "Settings have not changed since previous refresh.",
                         new Dictionary<string, object> { ["SettingsVersion"] = _settingsVersion });
                    return;
                }

                // Updated before storing so StoreSettings persists the new number together with
                // the new data.
                _settingsVersion = dataModel.Version;

                var settingsDict = new Dictionary<SettingIdentifier, object>();
                var wordsDict = new Dictionary<WordIdentifier, string>();
                var featuresDict = new Dictionary<FeatureIdentifier, bool>();

                // Try to parse all the settings
                if (dataModel.Settings != null)
                {
                    foreach (var setting in dataModel.Settings)
                    {
                        var parsed = ParseSetting(setting);
                        // Unrecognised keys are dropped, and for repeated keys the first entry
                        // wins; e.g. two "a.b" entries keep the first value.
                        if (parsed != null && !settingsDict.ContainsKey(parsed.Value.Key))
                        {
                            settingsDict.Add(parsed.Value.Key, parsed.Value.Value);
                        }
                    }
                }

                // Try to parse all "words"
                if (dataModel.WordList != null)
                {
                    foreach (var word in dataModel.WordList)
                    {
                        var parsed = ParseWord(word);
                        if (parsed != null && !wordsDict.ContainsKey(parsed.Value.Key))
                        {
                            wordsDict.Add(parsed.Value.Key, parsed.Value.Value);
                        }
                    }
                }

                // Try to parse all features
                if (dataModel.FeatureSwitches != null)
                {
                    foreach (var feature in dataModel.FeatureSwitches)
                    {
                        var parsed = ParseFeature(feature);
                        if (parsed != null && !featuresDict.ContainsKey(parsed.Value.Key))
                        {
                            featuresDict.Add(parsed.Value.Key, parsed.Value.Value);
                        }
                    }
                }

                // Each update replaces its whole dictionary, so keys missing from the response
                // disappear without any callback firing for them.
                UpdateSettings(settingsDict, ignoreCallbacks);
                UpdateWords(wordsDict, ignoreCallbacks);
                UpdateFeatures(featuresDict, ignoreCallbacks);

                // Runs after all three swaps, so the stored data, the version and memory match.
                StoreSettings();

                Logger.Log(LoggerLevel.Debug, "Succesfully updated settings from API.", 
                    new Dictionary<string, object> { ["SettingsVersion"] = _settingsVersion });
            }
            finally
            {
                _refreshAsyncLockObject.Release();
            }
        }

        /// <summary>
        /// Collects the callbacks of keys that are new or whose value differs, swaps in the new
        /// dictionary, then starts each callback on the thread pool. Because the swap comes first,
        /// the GetSetting call inside each wrapper reads the new value. Nothing fires on the first
        /// load, while _loadedSettings is still null, or when ignoreCallbacks is true.
        /// </summary>
        private void UpdateSettings(IDictionary<SettingIdentifier, object> updated, bool ignoreCallbacks)
        {
            var callbacks = new List<Action>();

            if (_loadedSettings != null && !ignoreCallbacks)
            {
                foreach (var setting in updated)
                {
                    if (!_loadedSettings.ContainsKey(setting.Key)
                        || !_loadedSettings[setting.Key].Equals(setting.Value))
                    {
                        if (_settingCallbacks.ContainsKey(setting.Key))
                        {
                            callbacks.AddRange(_settingCallbacks[setting.Key]);
                        }
                    }
                }
            }

            // The cast holds because RefreshSettings passes Dictionary instances; any other
            // IDictionary implementation would throw InvalidCastException.
            _loadedSettings = (Dictionary<SettingIdentifier, object>)updated;

            foreach (var callback in callbacks)
            {
                Task.Run(callback);
            }
        }

        /// <summary>
        /// Same change rule as UpdateSettings, but each callback is started before the swap and
        /// gets the new text as its argument, so it does not read the dictionary.
        /// </summary>
        private void UpdateWords(IDictionary<WordIdentifier, string> updated, bool ignoreCallbacks)
        {
            if (_loadedWords != null && !ignoreCallbacks)
            {
                foreach (var pair in updated)
                {
                    if (!_loadedWords.ContainsKey(pair.Key) || !_loadedWords[pair.Key].Equals(pair.Value))
                    {
                        if (_wordCallbacks.ContainsKey(pair.Key))
                        {
                            foreach (var callback in _wordCallbacks[pair.Key])
                            {
                                Task.Run(() => callback(pair.Value));
                            }
                        }
                    }
                }
            }

            _loadedWords = (Dictionary<WordIdentifier, string>)updated;
        }

        /// <summary>
        /// Same change rule for switches; e.g. a switch going from true to false starts its
        /// callbacks with false.
        /// </summary>
        private void UpdateFeatures(IDictionary<FeatureIdentifier, bool> updated, bool ignoreCallbacks)
        {
            if (_loadedFeatureSwitches != null && !ignoreCallbacks)
            {
                foreach (var pair in updated)
                {
                    if (!_loadedFeatureSwitches.ContainsKey(pair.Key) || !_loadedFeatureSwitches[pair.Key].Equals(pair.Value))
                    {
                        if (_featureCallbacks.ContainsKey(pair.Key))
                        {
                            foreach (var callback in _featureCallbacks[pair.Key])
                            {
                                Task.Run(() => callback(pair.Value));
                            }
                        }
                    }
                }
            }

            _loadedFeatureSwitches = (Dictionary<FeatureIdentifier, bool>)updated;
        }

        private void StoreSettings()
        {
            // The Android version code, or the version name elsewhere, must be an integer string,
            // or int.Parse throws FormatException; the number is saved along with the data.
            var versionCode = int.Parse(_deviceInfo.DevicePlatform == DevicePlatform.android ? _deviceInfo.AppVersionCode : _deviceInfo.AppVersionName);
            _settingsServiceStorageProvider.StoreAllSettings(_loadedSettings, _loadedWords, _loadedFeatureSwitches, _settingsVersion, versionCode);
        }

        private static KeyValuePair<SettingIdentifier, object>? ParseSetting(SettingsModel.ApiSetting setting)
        {
            // Dots become underscores and matching is case-insensitive, so "a.b" and "A_B" give
            // the same identifier; a key with no match is skipped by returning null.
            if (!Enum.TryParse(setting.Key.Replace('.', '_'), true, out SettingIdentifier settingIdentifier))
            {
                return null;
            }

            return new KeyValuePair<SettingIdentifier, object>(settingIdentifier, setting.Value);
        }

        private static KeyValuePair<WordIdentifier, string>? ParseWord(SettingsModel.ApiSetting setting)
        {
            if (!Enum.TryParse(setting.Key.Replace('.', '_'), true, out WordIdentifier wordIdentifier))
            {
                return null;
            }

            return new KeyValuePair<WordIdentifier, string>(wordIdentifier, setting.Value);
        }

        private static KeyValuePair<FeatureIdentifier, bool>? ParseFeature(SettingsModel.ApiSetting setting)
        {
            // The non-short-circuit | runs both parses; the result is null when the key is unknown
            // or the value is not "true" or "false" (any case).
            if (!Enum.TryParse(setting.Key.Replace('.', '_'), true, out FeatureIdentifier featureIdentifier) | !bool.TryParse(setting.Value, out bool featureValue))
            {
                return null;
            }

            return new KeyValuePair<FeatureIdentifier, bool>(featureIdentifier, featureValue);
        }

        /// <summary>
        /// Any exception from the REST call is logged and becomes null, which RefreshSettings
        /// handles like being offline.
        /// </summary>
        private async Task<SettingsModel> FetchLatestFromApi()
        {
            SettingsModel retVal = null;
            try
            {
                retVal = await _restService.GetWithoutRetry(_endPoint,false).ConfigureAwait(false);
            }
            catch (Exception exc)
            {
                Logger.Warning(exc, "Could not fetch settings from API.", new Dictionary<string, object> { ["SettingsVersion"] = _settingsVersion });
            }

            return retVal;
        }

        /// <summary>
        /// This function is used to initialize the settings service.
        /// Override InitializeInternal to extend the functionality of the initialization,
        /// rather than overriding this method.
        /// </summary>
        /// <returns></returns>
        public virtual Task Initialize()
        {
            return InitializeInternal(false);
        }

        /// <summary>
        /// With localOnly true, stored data is preferred and the API is called only when storage
        /// lacks a full set; otherwise the API is tried first, and RefreshSettings itself falls
        /// back to storage. Both paths pass ignoreCallbacks true, and the connectivity handler is
        /// attached only after this first load.
        /// </summary>
        protected virtual async Task InitializeInternal(bool localOnly)
        {
            await _initAsyncLockObject.WaitAsync();
            try
            {
                if (_isInitialized) { return; }

                // Set before the work, so if loading throws, the service still counts as
                // initialized and later Initialize calls return at once.
                _isInitialized = true;
                // Runs before any read, so data stored by an older app version is cleaned before
                // RestoreFromLocal or the fetch sees it.
                CheckNewAppVersion();

                if (localOnly)
                {
                    RestoreFromLocal();
                    // If storage supplied everything, _lastRefresh stays null, so the next
                    // RefreshSettings call still fetches from the API.
                    if (!SettingsLoaded)
                    {
                        await RefreshSettings(true).ConfigureAwait(false);
                    }
                }
                else
                {
                    await RefreshSettings(true).ConfigureAwait(false);
                }


                _connectivityHandler.ReachabilityChanged += ConnectivityChanged;
            }
            finally
            {
                _initAsyncLockObject.Release();
            }
        }

        /// <summary>
        /// Only logs a warning when Initialize has not run; it never throws.
        /// </summary>
        private void ValidateIfInitializedIsCalled(string settingName)
        {
            if (!_isInitialized)
            {
                Logger.Warning("Trying to retrieve setting '" + settingName + "' before initialization.",
                    new Dictionary<string, string> { ["SettingName"] = settingName });
            }
        }

        /// <summary>
        /// Retries only while the service lacks a full set and the remote is reachable; loaded
        /// settings wait for the normal 30-minute window.
        /// </summary>
        private async void ConnectivityChanged(object sender, ReachabilityChangedEventArgs e)
        {
            if (!SettingsLoaded && e.RemoteIsReachable)
            {
                await RefreshSettings().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Compares the running app version with the one the storage provider reports; e.g. stored
        /// 41 and running 42 cleans storage, while an equal or lower number leaves it.
        /// </summary>
        private void CheckNewAppVersion()
        {
            var versionCode = int.Parse(_deviceInfo.DevicePlatform == DevicePlatform.android ? _deviceInfo.AppVersionCode : _deviceInfo.AppVersionName);
            var lastVersion = _settingsServiceStorageProvider.LoadAppVersion();

            if (versionCode > lastVersion)
            {
                _settingsServiceStorageProvider.CleanAllSettings();
            }
        }

        /// <summary>
        /// Detaches the connectivity handler and drops the dictionaries, after which SettingsLoaded
        /// is false and getters return their defaults; repeat calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && !_isDisposed)
            {
                _connectivityHandler.ReachabilityChanged -= ConnectivityChanged;
                _loadedWords = null;
                _loadedSettings = null;
                _loadedFeatureSwitches = null;

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the first call refreshes, and that refresh still obeys ShouldRefresh; later calls
        /// get an already completed task from Task.WhenAll with no tasks.
        /// </summary>
        public Task StartupCompletedSync()
        {
            if (_startupSyncCompleted)
            {
                return Task.WhenAll();
            }

            _startupSyncCompleted = true;
            return RefreshSettings();
        }
    }
}
