/*
 * A trending entry variant for the top position. It adds an article image and uses the top-item
 * title font and colour. It reuses the base class for the click, number and separator setup, and
 * builds its title text the same way. UpdateContent binds the base content first and then loads
 * the image for the stored article.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.Utilities.Configuration;
using View = Android.Views.View;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class TrendingHeaderArticleViewHolder : TrendingArticleViewHolder
    {
        private IArticleImageView _imageIv;

        private bool _disposed;

        public TrendingHeaderArticleViewHolder(View view, 
            IArticleItemClickListener articleItemClickListener,
            IAndroidTrendingConfiguration trendingConfiguration,
            IAppConfig appConfig,
            IEventTracker eventTracker,
            NewsAppEventDataLayerFactory dataLayerFactory)
            : base(view, articleItemClickListener, trendingConfiguration, appConfig, eventTracker, dataLayerFactory)
        {
            // The found view is cast to IArticleImageView, so the layout must provide one.
            _imageIv = (IArticleImageView) view.FindViewById<View>(Resource.Id.iv_image);
            _imageIv.SetAspectRatio(TrendingConfiguration.TopImageAspectRatio);
            if (trendingConfiguration.ShowGradient)
            {
                _imageIv.ShowGradient();
            }
            // The base constructor has already styled this same TextView with the regular item
            // font. The styling here runs afterwards and replaces it with the top-item font.
            TitleTv = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            TitleTv.Typeface = TrendingConfiguration.TopItemTitleFont.ToPlatformFont();
            TitleTv.TextSize = TrendingConfiguration.TopItemTitleFont.Size;
            TitleTv.SetTextColor(TrendingConfiguration.TopItemTitleColor.ToPlatformColor());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                // The image view is only dereferenced here. The base Dispose still runs afterwards
                // to unsubscribe the click handler and release the text views.
                _imageIv = null;
                _disposed = true;
            }

            base.Dispose(disposing);
        }

        public override void UpdateContent(ArticleOverviewItemViewModel article, int number)
        {
            // The base call must come first because it sets Article, which the image call reads.
            base.UpdateContent(article, number);
            _imageIv?.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Half);
        }

        protected override SpannableString GetStylableTitle()
        {
            var spannableTitle = GetSpannableTitleForArticle();
            spannableTitle = StyleTeaserLabelWhenAvailable(spannableTitle, Article.IsPlus);

            if (Article.IsPlus)
            {
                // As in the base class, the custom or default plus icon is scaled by the divide
                // offset. The icon is placed on the first spacer character.
                var drawable = ContextCompat.GetDrawable(ItemView.Context, TrendingConfiguration.HasCustomTrendingPlusIcon ? Resource.Drawable.custom_plus_icon : Resource.Drawable.comscore_plus_icon);

                drawable.SetBounds(0, 0, (int)(drawable.IntrinsicWidth / TrendingConfiguration.PlusIconDivideOffset), (int)(drawable.IntrinsicHeight / TrendingConfiguration.PlusIconDivideOffset));

                var imageSpan = new ImageSpan(drawable, SpanAlign.Baseline);

                spannableTitle.SetSpan(imageSpan, 0, 1, SpanTypes.InclusiveExclusive);
            }

            return spannableTitle;
        }

        protected override SpannableString GetSpannableTitleForArticle()
        {
            // The text is built as in the base class, for example "  NEWS Fire" for a plus article
            // labelled "News".
            var spacers = Article.IsPlus ? "  " : "";
            var label = !string.IsNullOrWhiteSpace(Article.Label) ? Article.Label.ToUpper() : "";
            if (string.IsNullOrWhiteSpace(label) || !TrendingConfiguration.ShowTeaserLabel)
            {
                return new SpannableString(spacers + Article.Title);
            }

            return new SpannableString(spacers + label + " " + Article.Title);
        }
    }
}
