/*
 * Persists a PostponedUpdate as a JSON string under one settings key. Every set serializes the
 * value and every get parses the stored string again, with nothing cached in between.
 */
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Parsers;

namespace OBDEZA.MobileApps.Components.Settings
{
    public class VersionInfoSetting : IVersionInfoSetting
    {
        private const string SettingsKey = "PostponedUpdate";

        private readonly ISettingsStorage _settingsStorage;
        private readonly IJsonParser _jsonParser;

        public VersionInfoSetting(ISettingsStorage settingsStorage, IJsonParser jsonParser)
        {
            _settingsStorage = settingsStorage;
            _jsonParser = jsonParser;
        }

        public PostponedUpdate PostponedUpdate
        {
            get
            {
                // When nothing is stored, the empty string goes to the parser, and what it yields
                // is up to IJsonParser.
                var postponedUpdateJson = _settingsStorage.Get(SettingsKey, string.Empty);
                return _jsonParser.ParseJson<PostponedUpdate>(postponedUpdateJson);
            }

            set
            {
                var postponedUpdateJson = _jsonParser.SerializeObject(value, null);
                _settingsStorage.AddOrUpdate(SettingsKey, postponedUpdateJson);
            }
        }
    }
}
