/*
 * Adapts the settings plugin's CrossSettings.Current store to ISettingsStorage. It has one
 * add-or-update overload and one get overload for each of string, bool, int and DateTime, plus
 * Remove. Each member forwards straight to the plugin, so values are kept wherever the plugin
 * stores them on each platform.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System;

namespace OBDEZA.MobileApps.Components.Settings
{
    public class XamarinSettingsStorage : ISettingsStorage
    {
        /// <summary>
        /// This is read on each call rather than cached, so every method uses whatever instance
        /// CrossSettings.Current holds at that moment.
        /// </summary>
        private static ISettings AppSettings => CrossSettings.Current;

        public void AddOrUpdate(string key, string value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        /// <summary>
        /// The default is returned when the key has no stored value.
        /// </summary>
        public string Get(string key, string defaultValue)
        {
            return AppSettings.GetValueOrDefault(key, defaultValue);
        }

        public void AddOrUpdate(string key, bool value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public bool Get(string key, bool defaultValue)
        {
            return AppSettings.GetValueOrDefault(key, defaultValue);
        }

        public void AddOrUpdate(string key, int value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public int Get(string key, int defaultValue)
        {
            return AppSettings.GetValueOrDefault(key, defaultValue);
        }

        public void AddOrUpdate(string key, DateTime value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public DateTime Get(string key, DateTime defaultValue)
        {
            return AppSettings.GetValueOrDefault(key, defaultValue);
        }

        public void Remove(string key)
        {
            AppSettings.Remove(key);
        }
    }
}
