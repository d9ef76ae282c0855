/*
 * Holds the fixed list of editions a reader can choose from and decides when the edition selector
 * is shown. The chosen edition is read and written through CurrentEdition, which goes straight to
 * the application settings. The only local state is a one-shot flag that
 * ShowEditionSelectorNextTime sets and ShouldShowEditionSelector consumes.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Editions;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class EditionsContainerController
    {
        private readonly IApplicationSettings _settings;
        private readonly IAppConfig _appConfig;
        private readonly List<EditionViewModel> _editions;
        private bool _showEditionSelectorNextTime;

        public EditionsContainerController(IApplicationSettings settings, IAppConfig appConfig)
        {
            _settings = settings;
            _appConfig = appConfig;

            _showEditionSelectorNextTime = false;

            // Each edition's channel URL is the API version, then /page/channel/, then the same
            // GUID used as its section id.
            _editions = new List<EditionViewModel>
            {
                new EditionViewModel(
                    new Guid("c85ec152-e1bf-4042-be55-a31b00b70e30"),
                    "Stad en rand",
                    $"{_appConfig.ApiVersion}/page/channel/{new Guid("c85ec152-e1bf-4042-be55-a31b00b70e30")}"),
                new EditionViewModel(
                    new Guid("44b5edd7-1612-4101-a276-a2ac00ed2f56"),
                    "Mechelen",
                    $"{_appConfig.ApiVersion}/page/channel/{new Guid("44b5edd7-1612-4101-a276-a2ac00ed2f56")}"),
                new EditionViewModel(
                    new Guid("8208c74f-79ad-43e2-bfa0-a2ac00ed04a9"),
                    "Kempen",
                    $"{_appConfig.ApiVersion}/page/channel/{new Guid("8208c74f-79ad-43e2-bfa0-a2ac00ed04a9")}"),
            };
        }

        public IReadOnlyList<EditionViewModel> Editions => _editions;

        public void ShowEditionSelectorNextTime()
        {
            _showEditionSelectorNextTime = true;
        }

        /// <summary>
        /// Returns true whenever no edition is stored, without touching the flag. Otherwise it
        /// returns true once after ShowEditionSelectorNextTime and then false until that method is
        /// called again.
        /// </summary>
        public bool ShouldShowEditionSelector()
        {
            if (_settings.CurrentEdition == null)
            {
                return true;
            }

            if (_showEditionSelectorNextTime)
            {
                _showEditionSelectorNextTime = false;
                return true;
            }
            return false;
        }

        public EditionViewModel CurrentEdition
        {
            get => _settings.CurrentEdition;
            set => _settings.CurrentEdition = value;
        }

        /// <summary>
        /// Returns the first edition in list order whose SectionId equals the given id, or null; a
        /// null id never matches, since Guid.Equals with a null value is false.
        /// </summary>
        public EditionViewModel GetEditionForSectionId(Guid? sectionId)
        {
            foreach (var edition in Editions)
            {
                if (edition.SectionId.Equals(sectionId))
                {
                    return edition;
                }
            }

            return null;
        }
    }
}
