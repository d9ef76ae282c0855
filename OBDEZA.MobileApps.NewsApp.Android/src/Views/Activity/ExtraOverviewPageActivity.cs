using Android.App;
using Android.OS;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Activity
{
    /// <summary>
    /// An extra page: a page of widgets, opened with its "page/extrapage/..." path and shown by an
    /// overview page fragment.
    /// </summary>
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ExtraOverviewPageActivity : BaseMenuActivity
    {
        private OverviewPageFragment _overviewPageFragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_overview_page);

            _overviewPageFragment = new OverviewPageFragment();
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.overviewPageContainer, _overviewPageFragment)
                .Commit();
            _overviewPageFragment.LoadData(NavigationService.GetIntentString(this));
        }

        protected override void OnResume()
        {
            base.OnResume();

            TrackView(reset: false);
        }

        /// <summary>
        /// The fragment tracks its page when it becomes visible.
        /// </summary>
        protected override void TrackView(bool reset = false)
        {
            if (_overviewPageFragment != null)
            {
                _overviewPageFragment.UserVisibleHint = true;
            }
        }
    }
}
