/*
 * Lists the editions held by an EditionsContainerController under a single header row. Position 0
 * is always the header, and positions 1 to n map to Editions[position - 1]. The adapter keeps no
 * copy of the list, so UpdateData only needs to trigger a full rebind after the controller's list
 * changes. The header holder receives the settings service and cities configuration, and edition
 * rows receive the navigation service.
 */
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class EditionsRecyclerAdapter : RecyclerView.Adapter
    {
        private readonly ISettingsService _settingsService;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly EditionsContainerController _editionsController;
        private readonly NavigationService _navigationService;
        private const int TypeHeader = 0;
        private const int TypeEdition = 1;

        public EditionsRecyclerAdapter(ISettingsService settingsService, ICitiesViewConfiguration citiesViewConfiguration, EditionsContainerController editionsController, NavigationService navigationService)
        {
            _navigationService = navigationService;
            _editionsController = editionsController;
            _citiesViewConfiguration = citiesViewConfiguration;
            _settingsService = settingsService;
        }

        /// <summary>
        /// Rebinds every row from the controller's current Editions list.
        /// </summary>
        public void UpdateData() => NotifyDataSetChanged();

        /// <summary>
        /// Adds one row for the header, so an empty edition list still shows the header.
        /// </summary>
        public override int ItemCount => _editionsController.Editions.Count + 1;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is EditionViewHolder editionHolder)
            {
                // Skips the header offset: position 3 binds Editions[2]. Header holders are not
                // EditionViewHolder, so position 0 never reaches this index.
                editionHolder.SetEdition(_editionsController.Editions[position - 1]);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
        {
            var layoutInflater = (global::Android.Views.LayoutInflater) parent.Context.GetSystemService("layout_inflater");
            if (viewType == TypeEdition)
            {
                return new EditionViewHolder(layoutInflater.Inflate(Resource.Layout.row_editions_cities, parent, false), _citiesViewConfiguration, _navigationService);
            }

            if (viewType == TypeHeader)
            {
                return new EditionHeaderViewHolder(layoutInflater.Inflate(Resource.Layout.row_editions_header, parent, false), _citiesViewConfiguration, _settingsService);
            }

            // Any view type other than the two constants yields no holder.
            return null;
        }

        public override int GetItemViewType(int position)
        {
            return position == 0 ? TypeHeader : TypeEdition;
        }
    }
}
