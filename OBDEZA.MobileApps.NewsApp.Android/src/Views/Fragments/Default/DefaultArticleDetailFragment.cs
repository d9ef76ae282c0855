/*
 * Plain article detail page that changes only the inflated layout, storing it in InflatedView for
 * the base class to work on.
 */
using Android.OS;
using Android.Views;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Default
{
    public class DefaultArticleDetailFragment : BaseArticleDetailFragment
    {
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the pager attaches the returned view itself.
            InflatedView = inflater.Inflate(Resource.Layout.fragment_default_articledetail, container, false);
            return InflatedView;
        }
    }
}
