/*
 * Binds one article teaser row in a RecyclerView. SetData casts the item to an article view model,
 * then fills in text, image, plus markers and first-row spacing. The row click is hooked in
 * OnAttachedToWindow and removed in OnDetachedFromWindow. Clicks go to listeners held only through
 * weak references, so the holder does not keep them alive. LoadArticleData and LoadImage are
 * virtual, so subclasses can change how text and image are filled.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration.ArticleTeaser;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class ArticleViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IViewHolderLifecycle, IBackgroundColorViewHolder, IArticleItemClickListenerViewHolder, IOptionButtonClickListenerViewHolder
    {
        private readonly RelativeLayout _itemContainer;
        private readonly bool _showDate;
        private readonly FrameLayout _frameLayoutListItemImageContainer;
        private ImageView _plusTeaser;
        private bool _disposed;
        /// <summary>
        /// Weak references let a listener be collected while this holder still exists; the getters
        /// then return null and the click handlers skip the call.
        /// </summary>
        private WeakReference<IArticleItemClickListener> _articleItemClickListener;
        private WeakReference<IOptionButtonClickListener> _optionButtonClickListener;
        public SectionTypeCellHelper SectionHelper { get; set; }
        public LabelSetting LabelSetting { get; set; }
        protected View ImageView => Image as View;
        protected IAndroidPageOverviewConfiguration PageConfig { get; }
        protected IArticleTeaserConfiguration ArticleTeaserConfiguration { get; }
        protected IArticleListItemView ArticleListItemView { get; set; }
        protected IArticleImageView Image { get; set; }
        protected ArticleOverviewItemViewModel Article { get; set; }

        public IArticleItemClickListener ArticleItemClickListener
        {
            get
            {
                _articleItemClickListener.TryGetTarget(out var result);
                return result;
            }
            set => _articleItemClickListener = new WeakReference<IArticleItemClickListener>(value);
        }

        public IOptionButtonClickListener OptionButtonClickListener
        {
            get
            {
                _optionButtonClickListener.TryGetTarget(out var result);
                return result;
            }
            set => _optionButtonClickListener = new WeakReference<IOptionButtonClickListener>(value);
        }

        public ArticleViewHolder(View view, IAndroidPageOverviewConfiguration pageConfig, bool showDate) : base(view)
        {
            PageConfig = pageConfig;
            // Each holder creates its own teaser configuration, which decides whether the plus
            // label shows on the image and where.
            ArticleTeaserConfiguration = new ArticleTeaserConfiguration();
            _showDate = showDate;

            ArticleListItemView = (IArticleListItemView)view.FindViewById(Resource.Id.listItemView);
            Image = (IArticleImageView)view.FindViewById(Resource.Id.articleImage);
            _plusTeaser = view.FindViewById<ImageView>(Resource.Id.viewPlusTeaser);
            _itemContainer = view.FindViewById<RelativeLayout>(Resource.Id.itemContainer);
            _frameLayoutListItemImageContainer = view.FindViewById<FrameLayout>(Resource.Id.frameLayoutListItemImageContainer);
            // The image view is optional in the layout, so its aspect ratio is set only when one
            // was found.
            Image?.SetAspectRatio(PageConfig.DefaultItemImageAspectRatio);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other data type. The steps run in order:
        /// text, image, plus marker on the image, custom plus styling, first-row margin, then the
        /// podcast player button.
        /// </summary>
        public virtual void SetData(object data)
        {
            Article = (ArticleOverviewItemViewModel)data;

            LoadArticleData();
            LoadImage();
            Image?.ShowHidePlusImage(Article.IsPlus && ArticleTeaserConfiguration.ShowPlusLabelOnImage, ArticleTeaserConfiguration.PlusImagePosition);

            if (PageConfig.NeedsCustomPlusLayout)
            {
                ResetPlusStyling(Article.IsPlus);
            }

            // For the first row of a layout without an image view, the top margin is replaced by
            // the bottom margin; margins of left 8, top 0, right 8, bottom 16 become 8, 16, 8, 16.
            if (AdapterPosition == 0 && ImageView == null)
            {
                var margin = (ViewGroup.MarginLayoutParams)ItemView.LayoutParameters;
                margin.SetMargins(margin.LeftMargin, margin.BottomMargin, margin.RightMargin, margin.BottomMargin);
                ItemView.LayoutParameters = margin;
            }

            (Image as IAudioView)?.ShowAndInitializePlayerButton(Article.ArticleType == ArticleType.Podcast, Article);
        }

        /// <summary>
        /// The first color fills the whole item; the second fills only the inner container, when
        /// the layout has one.
        /// </summary>
        public void SetBackgroundColor(Color backgroundColor, Color itemColor)
        {
            ItemView.SetBackgroundColor(backgroundColor);
            _itemContainer?.SetBackgroundColor(itemColor);
        }

        /// <summary>
        /// Subscribing on attach and unsubscribing on detach keeps a recycled holder from
        /// collecting duplicate click handlers.
        /// </summary>
        public void OnAttachedToWindow()
        {
            ItemView.Click += ArticleClicked;
        }

        public void OnDetachedFromWindow()
        {
            ItemView.Click -= ArticleClicked;
        }

        protected virtual void LoadArticleData()
        {
            // The date is hidden by passing the negation of showDate, and LabelSetting is whatever
            // was assigned to the public property before binding.
            ArticleListItemView.ResetViewData(Article, ArticleListItemViewStyle.Default, new ArticleListItemViewLineSettings(1, 3, 4), LabelSetting, !_showDate);
        }

        /// <summary>
        /// Returns early when the layout has no image view. A TeaserText layout, or an
        /// ImageTextOverlayed layout whose image URL is null or empty, hides the image container if
        /// there is one, otherwise the image view itself. Any other case makes both visible and
        /// loads a thumbnail.
        /// </summary>
        protected virtual void LoadImage()
        {
            if (ImageView == null)
            {
                return;
            }

            if (Article.Layout == ArticleListItemStyle.TeaserText ||
                (string.IsNullOrEmpty(Article.Image?.ImageUrl) && Article.Layout == ArticleListItemStyle.ImageTextOverlayed))
            {
                if (_frameLayoutListItemImageContainer != null)
                {
                    _frameLayoutListItemImageContainer.Visibility = ViewStates.Gone;
                    return;
                }
                ImageView.Visibility = ViewStates.Gone;
                return;
            }
            
            ImageView.Visibility = ViewStates.Visible;
            if (_frameLayoutListItemImageContainer != null)
            {
                _frameLayoutListItemImageContainer.Visibility = ViewStates.Visible;
            }

            Image.SetImage(Article.Image, Article.OverlayType, Article.LinkedImagesCount, CdnImageHelper.Thumb);
        }

        private void ButtonOptionsClicked(object sender, EventArgs e)
        {
            OptionButtonClickListener?.OnOptionButtonClicked(Article, AdapterPosition);
        }

        /// <summary>
        /// Every call resets all four teaser margins to space_l, so values from a previous binding
        /// never carry over.
        /// </summary>
        private void ResetPlusStyling(bool isPlus)
        {
            var margin = ItemView.Context.Resources.GetDimensionPixelSize(Resource.Dimension.space_l);

            if (_plusTeaser != null)
            {
                _plusTeaser.Visibility = isPlus ? ViewStates.Visible : ViewStates.Gone;
            }

            // Without an image view, a plus article whose layout has a plus icon gets space_m
            // added to the first margin to leave room for the icon; with space_l at 16 px and
            // space_m at 8 px, that margin becomes 24.
            if (ImageView == null & isPlus && _plusTeaser != null)
            {
                var iconMargin = ItemView.Context.Resources.GetDimensionPixelSize(Resource.Dimension.space_m);

                ArticleListItemView.UpdateTeaserMargins(margin + iconMargin, margin, margin, margin);

                return;
            }

            ArticleListItemView.UpdateTeaserMargins(margin, margin, margin, margin);
        }

        private void ArticleClicked(object sender, EventArgs e)
        {
            // Passes the bound article together with SectionHelper to the listener, if the
            // listener is still alive.
            ArticleItemClickListener?.OnArticleItemClicked(Article, SectionHelper);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the plus icon, list item view and image view once; a repeated call only
            // reaches the base.
            if (disposing && !_disposed)
            {
                _disposed = true;

                _plusTeaser.Dispose();
                _plusTeaser = null;

                ArticleListItemView.Dispose();
                ArticleListItemView = null;

                Image?.Dispose();
                Image = null;
            }

            base.Dispose(disposing);
        }
    }
}
