/*
 * Builds one pager page per article: a factory picks the fragment type from the view model's
 * layout type and passes the article's position as a bundle argument, and the top-image fragment
 * overrides its base's hooks for the image, the title and intro texts, and the position views.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
	public class ArticleImageFragmentFactory : IFragmentFactory<ArticleImagePagerViewModel>
	{
		public Fragment Create(ArticleImagePagerViewModel data)
		{
            // ImageBehind gets the base fragment, and every other layout type gets the top-image
            // subclass, which fits the variable because it derives from
            // ArticleImageBehindFragment.
            ArticleImageBehindFragment fragment = data.LayoutType == ArticleListViewModelLayoutType.ImageBehind ? new ArticleImageBehindFragment() : new ArticleImageTopFragment();

            var bundle = new Bundle();
            // Only the position goes into the arguments, so the fragment must read it back under
            // this same key.
            bundle.PutInt("com.valnerio.article", data.Position);
			fragment.Arguments = bundle;

			return fragment;
		}
	}

    public class ArticleImageTopFragment : ArticleImageBehindFragment
    {
        protected override void InitializeArticleImage()
        {
            // The cast throws if the articleImage view does not implement IArticleImageView.
            ImageView = (IArticleImageView)MainView.FindViewById<View>(Resource.Id.articleImage);

            ImageView.SetAspectRatio(PageOverviewConfiguration.HorizontalImageTop100ItemImageAspectRatio);
            ImageView.SetImage(CurrentArticle.Article.Image, CurrentArticle.Article.OverlayType, CurrentArticle.Article.LinkedImagesCount, CdnImageHelper.Half);
            ImageView.ShowGradient();
        }

        private const float ImageTeaserTextLineHeight = 0.78f;

        protected override void InitializeLabelAndTitle()
        {
            var title = MainView.FindViewById<TextView>(Resource.Id.authorTextView);
            // A null title leaves the text null rather than throwing.
            title.Text = CurrentArticle.Article.Title?.ToUpper();
            title.SetTextColor(PageOverviewConfiguration.HorizontalImageTop100ItemTitleColor.ToPlatformColor());
            title.TextSize = PageOverviewConfiguration.HorizontalImageTop100ItemTitleFont.Size;
            title.Typeface = PageOverviewConfiguration.HorizontalImageTop100ItemTitleFont.ToPlatformFont();
            // No extra spacing and a multiplier of 0.78 draw each title line at 78% of its normal
            // height, so a 40 px line becomes about 31 px.
            title.SetLineSpacing(0, ImageTeaserTextLineHeight);

            var intro = MainView.FindViewById<TextView>(Resource.Id.summaryTextView);
            intro.Text = CurrentArticle.Article.Intro;
            intro.SetTextColor(PageOverviewConfiguration.HorizontalImageTop100ItemIntroTitleColor.ToPlatformColor());
            intro.TextSize = PageOverviewConfiguration.HorizontalImageTop100ItemIntroTitleFont.Size;
            intro.Typeface = PageOverviewConfiguration.HorizontalImageTop100ItemIntroTitleFont.ToPlatformFont();
        }

        /// <summary>
        /// Overridden as empty, so this layout sets up no position views.
        /// </summary>
        protected override void InitializePositionViews() { }		
    }
}
