/*
 * Adds one deferred step to the slider tile. After base initialization, a callback is posted to
 * the image view and runs once the view has been laid out and its width is known. It then enlarges
 * the text area's minimum height by the height difference between the regular and plus image
 * aspect ratios. The extra height applies only to plus articles in a slider whose plus label is
 * not drawn on the image.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using Android.Views;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default
{
    public class DefaultArticleTileView : DefaultArticleSliderTileView
    {
        /// <summary>
        /// This stays 0 until the posted callback computes it; a positive value stops the
        /// calculation from running again.
        /// </summary>
        private int _plusAspectRatioDiff;

        public DefaultArticleTileView(Context context) : base(context)
        {
        }

        public DefaultArticleTileView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DefaultArticleTileView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
        }

        public DefaultArticleTileView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
            context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public DefaultArticleTileView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Posting defers the measurement until after layout. For example, a width of 600 with
            // ratios of 1.2 and 1.5 gives 500 − 400 = 100 extra pixels, and the cast truncates any
            // fraction.
            ImageView.Post(() =>
            {
                if (ImageView.Width > 0 && _plusAspectRatioDiff <= 0)
                {
                    var aspectImage = ImageView.Width / PageOverviewConfiguration.TiledItemImageAspectRatio;
                    var aspectPlus = ImageView.Width / PageOverviewConfiguration.TiledPlusItemImageAspectRatio;
                    _plusAspectRatioDiff = (int) (aspectImage - aspectPlus);

                    // The callback reads Article and PlacedInSlider at the moment it runs, so it
                    // uses whatever values were bound by then.
                    _textBackground.SetMinimumHeight(Resources.GetDimensionPixelSize(Resource.Dimension.ArticleTileContentMinHeight) + ((PlacedInSlider && Article.IsPlus && !ArticleTeaserConfiguration.ShowPlusLabelOnImage) ? _plusAspectRatioDiff : 0));
                }
            });
        }
    }
}
