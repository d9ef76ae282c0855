/*
 * Persists the user's selected tags as JSON under "MySelection" in settings storage. Each read
 * parses the stored string again, so callers get a new list every time, and a null parse result
 * becomes an empty list. Each write serializes and replaces the whole list, so changing one tag
 * means writing the full set back.
 */
using Newtonsoft.Json;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Services.Parsers;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Settings
{
    public class MyNewsSelectionSettings : IMyNewsSelectionSettings
    {
        private readonly ISettingsStorage _settingsStorage;
        private readonly IJsonParser _jsonParser;
        private const string SettingsKey = "MySelection";

        public MyNewsSelectionSettings(ISettingsStorage settingsStorage, IJsonParser jsonParser)
        {
            _settingsStorage = settingsStorage;
            _jsonParser = jsonParser;
        }
        
        public IReadOnlyList<TagViewModel> Tags
        {
            get
            {
                var serializedValue = _settingsStorage.Get(SettingsKey, "");
                return _jsonParser.ParseJson<List<TagViewModel>>(serializedValue) ?? new List<TagViewModel>();
            }
            set
            {
                var serializedValue = _jsonParser.SerializeObject(value);
                _settingsStorage.AddOrUpdate(SettingsKey, serializedValue);
            }
        }
    }
}
