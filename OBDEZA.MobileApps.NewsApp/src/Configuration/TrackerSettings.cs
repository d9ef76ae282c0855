/*
 * Base for partner tracker settings that fill a string dictionary lazily from a default
 * configuration. The first read of Data calls the subclass's RefreshFromSettings, which copies
 * chosen keys through RefreshSetting; later reads return the same dictionary. A value stored with
 * SetValue before that first read is overwritten if the refresh copies the same key.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Tracking.Partners;

namespace OBDEZA.MobileApps.NewsApp.Configuration
{
    public abstract class TrackerSettings : ITrackingPartnerConfiguration
    {
        protected readonly ITrackingPartnerConfiguration _defaultConfig;
        private readonly Dictionary<string, string> _data;

        protected bool _loaded = false;

        public Dictionary<string, string> Data
        {
            get
            {
                // _loaded is set only after the refresh returns, so if the refresh throws, the
                // next read tries again.
                if (!_loaded)
                {
                    RefreshFromSettings();
                    _loaded = true;
                }

                return _data;
            }
        } 

        public TrackerSettings(ITrackingPartnerConfiguration config)
        {
            _defaultConfig = config;
            _data = new Dictionary<string, string>();
        }

        public void SetValue(string property, string value)
        {
            _data[property] = value;
        }

        protected abstract void RefreshFromSettings();

        protected void RefreshSetting(string key)
        {
            SetValue(key, _defaultConfig.Data[key]);
        }
    }
}
