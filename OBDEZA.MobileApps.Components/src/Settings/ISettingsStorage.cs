/*
 * Key-value settings store with an AddOrUpdate and Get pair for each value type: string, bool, int
 * and DateTime. Each Get takes the value to return as its default, and Remove deletes a key.
 */
using System;

namespace OBDEZA.MobileApps.Components.Settings
{
    public interface ISettingsStorage
    {
        void AddOrUpdate(string key, string value);
        string Get(string key, string defaultValue);

        void AddOrUpdate(string key, bool value);
        bool Get(string key, bool defaultValue);

        void AddOrUpdate(string key, int value);
        int Get(string key, int defaultValue);

        void AddOrUpdate(string key, DateTime value);
        DateTime Get(string key, DateTime defaultValue);
        void Remove(string key);
    }
}
