/*
 * Shows a list of editions to choose from. Each fragment instance opens its own Autofac lifetime
 * scope in its constructor and resolves navigation, settings, configuration and the editions
 * controller from it. When the view is created, these services are handed to a RecyclerView
 * adapter. The scope lives as long as the fragment object and is disposed in Dispose, after the
 * base.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.Services.Configuration;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
	public class MyEditionSelectFragment : Fragment
	{
        private readonly ILifetimeScope _lifetimeScope;

        readonly EditionsContainerController _editionsController;
        readonly IBaseViewConfiguration _baseConfiguration;
        readonly ISettingsService _settingsService;
        readonly ICitiesViewConfiguration _citiesViewConfiguration;
        readonly NavigationService _navigationService;

        public MyEditionSelectFragment()
        {
            // Android recreates fragments through a public parameterless constructor, so
            // dependencies are resolved here instead of being passed in.
            _lifetimeScope = App.Container.BeginLifetimeScope();

            _navigationService = _lifetimeScope.Resolve<NavigationService>();
            _citiesViewConfiguration = _lifetimeScope.Resolve<ICitiesViewConfiguration>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _baseConfiguration = _lifetimeScope.Resolve<IBaseViewConfiguration>();
            _editionsController = _lifetimeScope.Resolve<EditionsContainerController>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager attaches the returned view, and
            // the container only supplies layout parameters.
            var view = inflater.Inflate(NewsApp.Android.Resource.Layout.fragment_my_edition_select, container, false);

            view.SetBackgroundColor(_baseConfiguration.BackgroundColor.ToPlatformColor());

            // Disposing releases only the managed wrapper for the RecyclerView, and the native
            // view keeps its layout manager and adapter.
            using (var rv = view.FindViewById<RecyclerView>(NewsApp.Android.Resource.Id.editionsSelectRecyclerView))
            {
                rv.SetLayoutManager(new LinearLayoutManager(Activity));

                rv.SetAdapter(new EditionsRecyclerAdapter(_settingsService, _citiesViewConfiguration, _editionsController, _navigationService));
            }
            return view;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Disposing the scope also disposes the disposable services it created, so the adapter
            // should not use them after this.
            _lifetimeScope?.Dispose();
        }
     }
}
