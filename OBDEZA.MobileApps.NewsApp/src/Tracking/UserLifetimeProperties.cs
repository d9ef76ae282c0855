/*
 * Persists per-user lifetime flags and the install date through ISettingsStorage, caching each in
 * a nullable field. Getters fall back to storage until the field holds a value. Setters update the
 * field at once and write to storage on a background task without waiting. The install date is
 * stored as JSON and read back through FetchSerializedValueFromStorage; the boolean flags are
 * stored as plain bools with false as the default.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Settings;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public class UserLifetimeProperties : IUserLifeTimeProperties
    {
        private readonly ISettingsStorage _settingStorage;

        public UserLifetimeProperties(ISettingsStorage settingStorage)
        {
            _settingStorage = settingStorage;
        }

        #region InstallDate

        /// <summary>
        /// Null means either not yet loaded or no stored date; in both cases the getter asks
        /// storage again.
        /// </summary>
        private DateTime? _installDate;

        public DateTime? InstallDate
        {
            get
            {
                if (_installDate == null)
                {
                    // The value is cached only when storage yields a date. With nothing stored
                    // this returns null, and the next get reads storage again.
                    _installDate = FetchSerializedValueFromStorage<DateTime?>("InstallDate");
                }

                return _installDate;
            }

            set
            {
                _installDate = value;
                // The write is queued and not awaited; until it finishes, reads in this instance
                // come from the field. Setting null stores the JSON text null, which reads back as
                // null.
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("InstallDate", JsonConvert.SerializeObject(value)));
            }
        }

        /// <summary>
        /// Null when InstallDate is null, because the lifted subtraction carries the null through.
        /// Otherwise it is the local current time minus the install date.
        /// </summary>
        public TimeSpan? TimeSinceInstallation
            => DateTime.Now - InstallDate;

        #endregion

        #region Geolocation

        /// <summary>
        /// Null until set in this instance. The getter does not cache what it reads, so every get
        /// before a set goes to storage.
        /// </summary>
        private bool? _hasTriggeredGeoLocationOptIn;

        public bool HasTriggeredGeoLocationOptIn
        {
            get
            {
                if (_hasTriggeredGeoLocationOptIn == null)
                {
                    // false is passed as the default for a key that has not been stored.
                    return _settingStorage.Get("HasTriggeredGeoLocationOptIn", false);
                }

                return (bool)_hasTriggeredGeoLocationOptIn;
            }

            set
            {
                _hasTriggeredGeoLocationOptIn = value;
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("HasTriggeredGeoLocationOptIn", value));
            }
        }

        private bool? _geoLocationTutorialCompleted;

        public bool GeoLocationTutorialCompleted
        {
            get
            {
                if (_geoLocationTutorialCompleted == null)
                {
                    return _settingStorage.Get("GeoLocationTutorialCompleted", false);
                }

                return (bool)_geoLocationTutorialCompleted;
            }

            set
            {
                _geoLocationTutorialCompleted = value;
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("GeoLocationTutorialCompleted", value));
            }
        }

        private bool? _hasUsedGeoLocationBefore;

        public bool HasUsedGeoLocationBefore
        {
            get
            {
                if (_hasUsedGeoLocationBefore == null)
                {
                    return _settingStorage.Get("HasUsedGeoLocationBefore", false);
                }

                return (bool)_hasUsedGeoLocationBefore;
            }

            set
            {
                _hasUsedGeoLocationBefore = value;
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("HasUsedGeoLocationBefore", value));
            }
        }

        #endregion

        #region PushNotifications

        /// <summary>
        /// The push notification flags follow the geolocation pattern: each get reads storage with
        /// a false default until a setter fills the field.
        /// </summary>
        private bool? _hasTriggeredPushNotificationOptIn;

        public bool HasTriggeredPushNotificationOptIn
        {
            get
            {
                if (_hasTriggeredPushNotificationOptIn == null)
                {
                    return _settingStorage.Get("HasTriggeredPushNotificationOptIn", false);
                }

                return (bool)_hasTriggeredPushNotificationOptIn;
            }

            set
            {
                _hasTriggeredPushNotificationOptIn = value;
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("HasTriggeredPushNotificationOptIn", value));
            }
        }

        private bool? _pushNotificationTutorialCompleted;

        public bool PushNotificationTutorialCompleted
        {
            get
            {
                if (_pushNotificationTutorialCompleted == null)
                {
                    return _settingStorage.Get("PushNotificationTutorialCompleted", false);
                }

                return (bool)_pushNotificationTutorialCompleted;
            }

            set
            {
                _pushNotificationTutorialCompleted = value;
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("PushNotificationTutorialCompleted", value));
            }
        }

        private bool? _hasUsedPushNotificationsBefore;

        public bool HasUsedPushNotificationsBefore
        {
            get
            {
                if (_hasUsedPushNotificationsBefore == null)
                {
                    return _settingStorage.Get("HasUsedPushNotificationsBefore", false);
                }

                return (bool)_hasUsedPushNotificationsBefore;
            }

            set
            {
                _hasUsedPushNotificationsBefore = value;
                Task.Run(() =>
                    _settingStorage.AddOrUpdate("HasUsedPushNotificationsBefore", value));
            }
        }

        #endregion

        /// <summary>
        /// Missing or empty stored text yields default(T), which is null for DateTime?. Otherwise
        /// the text is parsed with Json.NET, and malformed JSON makes DeserializeObject throw.
        /// </summary>
        private T FetchSerializedValueFromStorage<T>(string key)
        {
            var json = _settingStorage.Get(key, string.Empty);

            return string.IsNullOrEmpty(json)
                ? default(T)
                : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
