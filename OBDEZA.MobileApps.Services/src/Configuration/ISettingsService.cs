/*
 * Contract for loaded app settings. It offers refresh and initialization, plus typed lookups of
 * settings, texts and feature flags. Each lookup takes an optional default and a callback that is
 * run when the value changes.
 */
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Configuration
{
    public interface ISettingsService
    {
	    Task RefreshSettings(bool ignoreCallbacks = false);
	    Task Initialize();
        T GetSetting<T>(SettingIdentifier setting, Action<T> callbackOnChange = null);
        string GetWord(WordIdentifier identifier, string defaultValue = null, Action<string> callbackOnChange = null);
        bool GetFeature(FeatureIdentifier feature, Action<bool> callbackOnChange = null);
        T GetSetting<T>(SettingIdentifier setting, T defaultValue, Action<T> callbackOnChange = null);
        object GetSettingWithType(SettingIdentifier setting, Type typeOfSetting, object defaultValue = null, Action<object> callbackOnChange = null);
        bool SettingsLoaded { get; }
        Task StartupCompletedSync();
    }
}
