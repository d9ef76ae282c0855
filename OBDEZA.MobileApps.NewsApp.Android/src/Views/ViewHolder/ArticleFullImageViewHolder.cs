/*
 * Binds one article as a full-image teaser. The constructor styles the inherited image view once,
 * using the aspect ratio, badge flag and gradient from the page configuration. The overrides of
 * the base class's load hooks then fill in the text and the picture for whichever article is
 * currently bound.
 */
using Android.Views;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class ArticleFullImageViewHolder : ArticleViewHolder
    {
        public ArticleFullImageViewHolder(View view,
            IAndroidPageOverviewConfiguration pageOverviewConfig) : base(view,
                pageOverviewConfig, false)
        {
            // Image and PageConfig come from the base class, so they can be used here only because
            // base(view, pageOverviewConfig, false) has already run.
            Image.SetAspectRatio(PageConfig.FullImageItemImageAspectRatio);
            Image.ShowBadgeCount = PageConfig.ShowArticleImageBadge;
            Image.ShowGradient();
        }

        protected override void LoadArticleData()
        {
            // The article is laid out in the FullImage style with every label shown.
            ArticleListItemView.ResetViewData(Article, ArticleListItemViewStyle.FullImage,
                new ArticleListItemViewLineSettings(0, 3, 3), LabelSetting.AllLabels, true, true);
        }

        protected override void LoadImage()
        {
            // Article image
            ImageView.Visibility = ViewStates.Visible;

            // The picture is requested at CdnImageHelper.Half size, together with the article's
            // overlay type and linked-image count.
            Image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
        }

        public override void SetData(object data)
        {
            base.SetData(data);

            // This runs after base.SetData has loaded the article, so the plus-image marker stays
            // hidden on every bind; the null-conditional skips it when Image is null.
            Image?.ShowHidePlusImage(false, ArticleTeaserPlusImagePosition.None);
        }
    }
}
