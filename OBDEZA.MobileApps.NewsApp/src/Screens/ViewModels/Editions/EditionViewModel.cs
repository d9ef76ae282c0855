/*
 * Holds an edition's section id, name and API URL, together with a fixed tracking data layer that
 * every instance starts with. Empty lazily creates one shared instance with Guid.Empty and a null
 * name and URL, and returns that same instance on later calls.
 */
using OBDEZA.MobileApps.Components.Tracking.UI;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Editions
{
    public class EditionViewModel : IDataLayerViewModel
    {
        private IDictionary<string, string> _dataLayer;

        private static EditionViewModel EmptyViewModel;

        public static EditionViewModel Empty
        {
            get
            {
                // The shared empty instance can be changed through the DataLayer setter, and any
                // change is seen by every user of Empty.
                return EmptyViewModel != null ? EmptyViewModel : EmptyViewModel = new EditionViewModel(Guid.Empty, null, null);
            }
        }

        public EditionViewModel(
            Guid sectionId,
            string name,
            string apiUrl
            )
        {
            SectionId = sectionId;
            Name = name;
            ApiUrl = apiUrl;
            _dataLayer = new Dictionary<string, string>
            {
                { "page_type", "extra" },
                { "page_apppath", "/nieuws-app/edities" },
                { "page_sectiontrees", "/bratato/nieuws-app/edities" },
                { "page_section", "/bratato/nieuws-app/edities" },
                { "pp_cybetor_extraparameters", "['lan=NL', 'key=', 'subs=/bratato/nieuws-app/edities', 'free=null']" }
            };
        }

        public Guid SectionId { get; }
        public string Name { get; }
        public string ApiUrl { get; }
        public IDictionary<string, string> DataLayer
        {
            get => _dataLayer;
            // The setter replaces the whole dictionary rather than merging keys.
            set => _dataLayer = value;
        }
    }
}
