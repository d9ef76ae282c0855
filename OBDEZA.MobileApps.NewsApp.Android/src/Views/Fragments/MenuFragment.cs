/*
 * Hosts the menu view as a fragment and reports a menu page view when it becomes visible, or when
 * it resumes while visible. The constructor opens a child lifetime scope from the app container to
 * resolve the view tracker and data-layer factory, and Dispose releases that scope. On resume it
 * also has the menu view refresh its login text.
 */
using Android.OS;
using Android.Views;
using Autofac;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Tracking;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class MenuFragment : AndroidX.Fragment.App.Fragment
    {
        private readonly ILifetimeScope _lifetimeScope;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly IViewTracker _viewTracker;

        private MenuView _menuView;

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                if (!value)
                    return;
                _viewTracker.ResetTrackEventFlag();
                TrackView();
            }
        }

        public MenuFragment()
        {
            // The fragment owns this scope and disposes it in Dispose, so anything resolved from
            // it lives only as long as the fragment.
            _lifetimeScope = App.Container.BeginLifetimeScope();
            _viewTracker = _lifetimeScope.Resolve<IViewTracker>();
            _dataLayerFactory = _lifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
        }

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The layout must have a MenuView at its root, because the cast result is used without
            // a null check.
            _menuView = inflater.Inflate(Resource.Layout.menu_fragment, container, false) as MenuView;
            _menuView.OnDrawerOpened();
            return _menuView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Covers returning to a menu page that is already visible, where the visibility setter
            // is not called again.
            if (UserVisibleHint)
            {
                _viewTracker.ResetTrackEventFlag();
                TrackView();
            }
            // Null-conditional because _menuView is only assigned once OnCreateView has run.
            _menuView?.SetLoginText();
        }

        private void TrackView()
        {
            _viewTracker.TrackView(_dataLayerFactory.CreateMenuViewDataLayer());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _lifetimeScope?.Dispose();
        }
    }
}
