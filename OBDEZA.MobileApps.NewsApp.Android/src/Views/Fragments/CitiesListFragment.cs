using Android.OS;
using Android.Views;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    /// <summary>
    /// Android fragment for showing a list of cities
    /// </summary>
    public class CitiesListFragment : ArticleListFragment
    {
        private readonly CityContainerController _cityController;

        /// <summary>
        /// Initializes an instance of the <see cref="CitiesListFragment"/> class.
        /// </summary>
        public CitiesListFragment()
        {
            // Resolved in the constructor, so the base class must already have built LifetimeScope
            // by this point.
            _cityController = LifetimeScope.Resolve<CityContainerController>();
        }

        /// <inheritdoc />
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // The header needs the adapter made in the base OnCreateView, so it is added only
            // after that call.
            Adapter.AddSelectCityHeader(_cityController.CurrentCity);

            return view;
        }
    }
}
