using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Editions;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    /// <summary>
    /// The chosen cities (most recent first), the edition and the advertising-id request are kept in
    /// the app settings; the background time lives as long as the process.
    /// </summary>
    public class ApplicationSettings : IApplicationSettings
    {
        private const string CitiesKey = "ApplicationSettings.Cities";
        private const string CurrentEditionKey = "ApplicationSettings.CurrentEdition";
        private const string IsIdfaRequestedKey = "ApplicationSettings.IsIdfaRequested";

        private DateTime? _editionChanged;

        private static ISettings Settings => CrossSettings.Current;

        /// <summary>
        /// The city moves to the front; an equal city chosen before is not kept twice.
        /// </summary>
        public void AddCity(CityViewModel city)
        {
            var cities = Cities.Where(c => !c.Equals(city)).ToList();
            cities.Insert(0, city);
            Save(CitiesKey, cities);
        }

        public IReadOnlyList<CityViewModel> Cities => Load<List<CityViewModel>>(CitiesKey) ?? new List<CityViewModel>();

        public EditionViewModel CurrentEdition
        {
            get => Load<EditionViewModel>(CurrentEditionKey);
            set
            {
                if (value?.SectionId != CurrentEdition?.SectionId)
                {
                    _editionChanged = DateTime.Now;
                }

                Save(CurrentEditionKey, value);
            }
        }

        public DateTime? LastEnteredBackground { get; set; }

        /// <summary>
        /// True when the edition changed after the app last went to the background.
        /// </summary>
        public bool ShouldRefreshFromBackground => LastEnteredBackground.HasValue && _editionChanged > LastEnteredBackground;

        public bool IsIdfaRequested
        {
            get => Settings.GetValueOrDefault(IsIdfaRequestedKey, false);
            set => Settings.AddOrUpdateValue(IsIdfaRequestedKey, value);
        }

        private static T Load<T>(string key) where T : class
        {
            var json = Settings.GetValueOrDefault(key, string.Empty);
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<T>(json);
        }

        private static void Save<T>(string key, T value)
        {
            Settings.AddOrUpdateValue(key, JsonConvert.SerializeObject(value));
        }
    }
}
