/*
 * Shows an article detail page with its own layout. It puts the uppercased section name after the
 * date line when a section name is set, and widens the intro's line spacing; everything else comes
 * from the base article-detail fragment.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.CALVILIN
{
    public class CALVILINArticleDetailFragment : BaseArticleDetailFragment
    {
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            InflatedView = inflater.Inflate(Resource.Layout.fragment_calvilin_articledetail, container, false);
            return InflatedView;
        }

        protected override string FormatArticleDate(ArticleDetailViewModel article)
        {
            // The null checks guard only this test, so article and its ViewDate must be non-null;
            // a ViewDate "today" with section "Sport" gives "TODAY | SPORT", and with no section
            // just "TODAY".
            if (!string.IsNullOrEmpty(article?.Section?.Name))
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
    }
}
