/*
 * Payload returned by the settings endpoint: three key/value lists for settings, words and feature
 * switches, plus a version number. BaseSettingsService compares Version with the loaded one to
 * decide whether to parse the lists at all.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Models
{
    public class SettingsModel
    {
        public IList<ApiSetting> Settings { get; set; }

        public IList<ApiSetting> WordList { get; set; }

        public IList<ApiSetting> FeatureSwitches { get; set; }

        /// <summary>
        /// Equal to the loaded version means the lists are ignored as unchanged.
        /// </summary>
        public int Version
        {
            get;
            set;
        }

        // ReSharper disable once ClassNeverInstantiated.Global
        public class ApiSetting
        {
            public ApiSetting()
            {
            }

            public ApiSetting(string key, string value)
            {
                Key = key;
                Value = value;
            }

            public string Key { get; set; }

            /// <summary>
            /// Feature switch values must read "true" or "false" to be used.
            /// </summary>
            public string Value { get; set; }
        }
    }
}
