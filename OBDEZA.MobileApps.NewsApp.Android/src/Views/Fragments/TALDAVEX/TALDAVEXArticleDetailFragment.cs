/*
 * Article detail page variant with its own layout that, after the base refresh fills in the full
 * article, shows the paywall view for every status other than Regular or FreeArticle and hides it
 * for those two. Unlike the plus variant, it leaves the body web view's drawing order alone.
 */
using Android.OS;
using Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.TALDAVEX
{
    public class TALDAVEXArticleDetailFragment : BaseArticleDetailFragment
    {
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            InflatedView = inflater.Inflate(Resource.Layout.fragment_taldavex_articledetail, container, false);
            return InflatedView;
        }

        protected override void RefreshWithFullData()
        {
            base.RefreshWithFullData();
            ArticleDetailViewModel viewModel = ArticleDetailController.Data;
            // For example, a PorousArticle or TrailWall article keeps the paywall visible; the
            // return skips the hide step that only Regular and FreeArticle reach.
            if (viewModel.ArticleStatus != ArticleDetailStatus.Regular && viewModel.ArticleStatus != ArticleDetailStatus.FreeArticle)
            {
                TripleAPaywallView.Visibility = ViewStates.Visible;
                return;
            }
            TripleAPaywallView.Visibility = ViewStates.Gone;
        }
    }
}
