/*
 * Shows one city row of the city menu. The constructor styles the text view once from the menu
 * configuration, and the adapter assigns CityItem at bind time, which writes the city name into
 * the text. A tap asks the adapter, held weakly, to make this holder the single selected row. It
 * then queues a menu-item tracking event on the thread pool and navigates to the bound city.
 * Dispose releases the text view once.
 */
using System;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.Tracking;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class MenuCityViewHolder : RecyclerView.ViewHolder
    { 
        /// <summary>
        /// A weak reference keeps the holder from holding the adapter alive; if the adapter has
        /// been collected, the tap skips the selection step but still tracks and navigates.
        /// </summary>
        private readonly WeakReference<MenuCitiesRecyclerAdapter> _adapter;
        private readonly IMenuConfiguration _menuConfiguration;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly NavigationService _navigationService;

        private TextView _textView;
        private CityViewModel _cityItem;
        private bool _disposed;

        public CityViewModel CityItem
        {
            get => _cityItem;
            // The value must be non-null and the holder not yet disposed, because the setter reads
            // Name and writes it straight into the text view.
            set
            {
                _cityItem = value;
                _textView.Text = _cityItem.Name;
            }
        }

        public MenuCityViewHolder(View view, MenuCitiesRecyclerAdapter adapter, IMenuConfiguration menuConfiguration, IEventTracker eventTracker, NewsAppEventDataLayerFactory dataLayerFactory, NavigationService navigationService) : base(view)
        {
            _navigationService = navigationService;
            _dataLayerFactory = dataLayerFactory;
            _eventTracker = eventTracker;
            _adapter = new WeakReference<MenuCitiesRecyclerAdapter>(adapter);
            _menuConfiguration = menuConfiguration;

            _textView = view.FindViewById<TextView>(Resource.Id.textViewMenuCity);
            _textView.Typeface = _menuConfiguration.CitiesMenuFont.ToPlatformFont();
            _textView.TextSize = _menuConfiguration.CitiesMenuFont.Size;
            _textView.SetTextColor(_menuConfiguration.CitiesMenuTextColor.ToPlatformColor());
            _textView.SetBackgroundColor(_menuConfiguration.CitiesMenuBackgroundColor.ToPlatformColor());

            // The handler is attached once for the life of the holder, and rebinding through
            // CityItem only swaps the data the handler reads.
            _textView.Click += OnClick;
            
            view.SetBackgroundColor(_menuConfiguration.CitiesMenuBackgroundColor.ToPlatformColor());
        }

        private void OnClick(object sender, EventArgs e)
        {
            if (_adapter.TryGetTarget(out var adapter))
            {
                adapter.SelectSingleItem(this);
            }
            
            // Tracking runs on a thread-pool task that is not awaited, so a slow or failing
            // tracker never delays the navigation on the next line.
            Task.Run(() => _eventTracker.Track(_dataLayerFactory.CreateMenuItemEventDataLayer(_cityItem.Name)));
            // CityItem must have been assigned before the first tap, since both the tracking
            // lambda and this call read _cityItem.
            _navigationService.NavigateToCity(_cityItem);
        }
        
        protected override void Dispose(bool disposing)
        {
            // Only an explicit first Dispose releases the text view; the finalizer path and
            // repeated calls go straight to the base class.
            if (disposing && !_disposed)
            {
                _disposed = true;
                
                _textView.Dispose();
                _textView = null;
            }
            
            base.Dispose(disposing);
        }
    }
}
