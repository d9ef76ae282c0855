/*
 * Paywall-aware article page with its own layout that adds the same date-and-section line, wider
 * intro spacing and an all-caps subtitle on top of the default plus behaviour.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Default;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.CALVILIN
{
    public class CALVILINPlusArticleDetailFragment : DefaultPlusArticleDetailFragment
    {
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            InflatedView = inflater.Inflate(Resource.Layout.fragment_calvilin_plus_articledetail, container, false);
            return InflatedView;
        }
        protected override string FormatArticleDate(ArticleDetailViewModel article)
        {
            // Unlike the non-plus variant, this uses IsNullOrWhiteSpace, so a section name of only
            // spaces counts as absent and the date is shown alone.
            if (!string.IsNullOrWhiteSpace(article?.Section?.Name))
            {
                return article.ViewDate.ToUpper() + " | " + article.Section.Name.ToUpper();
            }
            return article.ViewDate.ToUpper();
        }

        protected override void StyleArticleIntro(TextView view)
        {
            base.StyleArticleIntro(view);
            view.SetLineSpacing(0, 1.4f);
        }

        protected override void StyleArticleSubTitle(TextView view)
        {
            base.StyleArticleSubTitle(view);
            // Runs after the base styling, so the caps setting is the last one applied to the
            // subtitle.
            view.SetAllCaps(true);
        }
    }
}
