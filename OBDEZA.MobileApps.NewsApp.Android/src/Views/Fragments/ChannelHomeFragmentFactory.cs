/*
 * Builds the Android fragment for each home-screen destination: channel pages, cities, the user's
 * selection and the user's edition. Create chooses between a plain channel list and a
 * hyperlink-driven overview page, depending on whether the tab bar is enabled. The three container
 * controllers are asked for their state each time a fragment is built, so each call shows either a
 * selector fragment or the content for the current city, selection or edition. List fragments get
 * their inputs through an arguments bundle, and overview and cities fragments through setter calls
 * before they are returned.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Dtos;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.Utilities.Models;
using Fragment = AndroidX.Fragment.App.Fragment;
using Android.OS;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    /// <summary>
    /// Model to fragment factory for channel home pages.
    /// </summary>
    public class ChannelHomeFragmentFactory : Components.Android.IFragmentFactory<FragmentChannelHomepageDto>
    {
        /// <summary>
        /// These controllers are queried on every create call, not in the constructor, so each new
        /// fragment reflects the selection state at that moment.
        /// </summary>
        private readonly CityContainerController _cityController;
        private readonly MySelectionOverviewContainerController _mySelectionController;
        private readonly EditionsContainerController _editionsController;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelHomeFragmentFactory"/> class.
        /// </summary>
        /// <param name="cityController">The city controller.</param>
        /// <param name="mySelectionController">The my selection controller.</param>
        /// <param name="editionsController">The editions controller.</param>
        public ChannelHomeFragmentFactory(CityContainerController cityController, MySelectionOverviewContainerController mySelectionController, EditionsContainerController editionsController)
        {
            _cityController = cityController;
            _mySelectionController = mySelectionController;
            _editionsController = editionsController;
        }

        /// <inheritdoc />
        public Fragment Create(FragmentChannelHomepageDto data)
        {
            // With the tab bar off, every destination becomes a channel overview list keyed by the
            // DTO's name and section id, and it is never flagged as an edition section. With the
            // tab bar on, the hyperlink type decides.
            if (!TabBarConfig.TabBarEnabled)
            {
                return CreateChannelOverviewListFragment(data.Name, data.SectionId, false);
            }

            return CreateOverviewPageFragment(data);
        }

        /// <summary>
        /// Creates the cities fragment.
        /// </summary>
        public Fragment CreateCitiesFragment()
        {
            if (_cityController.ShouldShowCitySelector())
            {
                return new CitySelectFragment();
            }

            // The current city's URL is read here, and CreateCitiesListFragment reads the same
            // CurrentCity again for the view model.
            return CreateCitiesListFragment(_cityController.CurrentCity.Url);
        }

        /// <summary>
        /// Creates the my selection fragment.
        /// </summary>
        public Fragment CreateMySelectionFragment()
        {
            if (_mySelectionController.ShouldShowTagSelector())
            {
                return new MySelectionSearchFragment();
            }

            return new MySelectionListFragment();
        }

        /// <summary>
        /// Creates the my edition fragment.
        /// </summary>
        public Fragment CreateMyEditionFragment()
        {
            if (_editionsController.ShouldShowEditionSelector())
            {
                return new MyEditionSelectFragment();
            }

            // Edition lists get an empty channel name and the current edition's section id, and
            // the edition flag is set to true in the bundle.
            return CreateChannelOverviewListFragment(string.Empty, _editionsController.CurrentEdition.SectionId, true);
        }

        /// <inheritdoc />
        public Fragment CreateChannelOverviewListFragment(string channelName, Guid sectionId, bool isEditionSection)
        {
            // The values travel in the arguments bundle so that they survive Android recreating
            // the fragment. The section Guid is stored as its string form.
            var arguments = new Bundle();
            arguments.PutString("com.valnerio.channel.name", channelName);
            arguments.PutString("com.valnerio.channel.section", sectionId.ToString());
            arguments.PutBoolean("com.valnerio.channel.isEditionSection", isEditionSection);

            return new ChannelOverviewListFragment
            {
                Arguments = arguments
            };
        }

        /// <summary>
        /// Page to fragment factory for <see cref="OverviewPageFragment"/>.
        /// </summary>
        /// <param name="data">The model to generate the fragment.</param>
        public Fragment CreateOverviewPageFragment(FragmentChannelHomepageDto data)
        {
            Fragment fragment = null;

            // Homepage, Section, Search and SectionWithoutHeader share the overview page path, and
            // OpenMenuFlyout gives a menu fragment. Any other type leaves fragment null, and null
            // is returned to the caller.
            switch (data.HyperlinkType)
            {
                case HyperlinkTypeEnum.Homepage:
                case HyperlinkTypeEnum.Section:
                case HyperlinkTypeEnum.Search:
                case HyperlinkTypeEnum.SectionWithoutHeader:
                    var overviewFragment = new OverviewPageFragment();
                    overviewFragment.LoadData(data.PageUrl);
                    // Caching is disabled only for SectionWithoutHeader; the other three types
                    // pass false.
                    overviewFragment.DisableDataCaching(data.HyperlinkType == HyperlinkTypeEnum.SectionWithoutHeader);
                
                    // Only the page at Index 0 shows the brand logo; a Section at Index 2, for
                    // example, gets none.
                    if (data.Index == 0)
                    {
                        overviewFragment.EnableBrandLogo();
                    }
                
                    fragment = overviewFragment;

                    break;
                case HyperlinkTypeEnum.OpenMenuFlyout:
                    fragment = new MenuFragment();

                    break;
            }

            return fragment;
        }

        /// <inheritdoc />
        public Fragment CreateCitiesListFragment(string sectionUrl)
        {
            // The cities fragment needs both the section URL and the current city view model set
            // before it is shown.
            var citiesFragment = new CitiesPageOverviewFragment();
            citiesFragment.SetSectionUrl(sectionUrl);
            citiesFragment.SetCityViewModel(_cityController.CurrentCity);

            return citiesFragment;
        }
    }
}
