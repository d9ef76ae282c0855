/*
 * Renders the main article of a breaking widget as a full-width image with a title and a category
 * label, and forwards taps to an article click listener. The constructor finds the child views and
 * styles them once from the page overview configuration. SetData stores the main article, fills
 * the text and image, and sets the bottom margin. Click handling is tied to window attachment:
 * OnAttachedToWindow subscribes and OnDetachedFromWindow unsubscribes. The listener is held
 * through a weak reference.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;


namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class BreakingFullImageViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IViewHolderLifecycle, IArticleItemClickListenerViewHolder
    {
        private readonly ISettingsService _settingsService;

        private global::Android.Widget.TextView _titleView;
        private global::Android.Widget.TextView _labelView;
        private IArticleImageView _imageView;

        private OBDEZA.MobileApps.NewsApp.Models.ViewModels.ArticleOverviewItemViewModel _article;

        private bool _disposed;
        public SectionTypeCellHelper SectionHelper { get; set; }

        /// <summary>
        /// A weak reference lets the listener be garbage collected even while this holder is alive;
        /// the getter then yields null.
        /// </summary>
        private WeakReference<IArticleItemClickListener> _articleItemClickListener;
        public IArticleItemClickListener ArticleItemClickListener
        {
            get
            {
                IArticleItemClickListener listener;
                // TryGetTarget leaves listener null when the target has been collected.
                _articleItemClickListener.TryGetTarget(out listener);
                return listener;
            }
            set
            {
                _articleItemClickListener = new WeakReference<IArticleItemClickListener>(value);
            }
        }

        public BreakingFullImageViewHolder(View view, 
            IAndroidPageOverviewConfiguration pageOverviewConfiguration,
            ISettingsService settingsService) : base(view)
        {
            _settingsService = settingsService;
            _titleView = ItemView.FindViewById<TextView>(Resource.Id.textView_title);
            _labelView = ItemView.FindViewById<TextView>(Resource.Id.textView_label);

            // The view found by this id is cast to IArticleImageView, so the layout must supply a
            // view that implements it or the cast throws.
            _imageView = (IArticleImageView)ItemView.FindViewById<View>(Resource.Id.iv_image);

            _titleView.Typeface = pageOverviewConfiguration.FullImageItemTitleFont.ToPlatformFont();
            _titleView.TextSize = pageOverviewConfiguration.FullImageItemTitleFont.Size;
            _titleView.SetTextColor(pageOverviewConfiguration.FullImageItemTitleColor.ToPlatformColor());
            _titleView.SetAllCaps(pageOverviewConfiguration.FullImageTitleAllCaps);

            _labelView.Typeface = pageOverviewConfiguration.DefaultItemLabelFont.ToPlatformFont();
            _labelView.TextSize = pageOverviewConfiguration.DefaultItemLabelFont.Size;
            _labelView.SetTextColor(pageOverviewConfiguration.DefaultItemLabelColor.ToPlatformColor());
            _labelView.SetBackgroundColor(pageOverviewConfiguration.DefaultItemLabelBackgroundColor.ToPlatformColor());

            _imageView.SetAspectRatio(pageOverviewConfiguration.BreakingItemImageAspectRatio);
            _imageView.ShowBadgeCount = pageOverviewConfiguration.ShowArticleImageBadge;
            _imageView.ShowGradient();
        }

        public void SetData(object data)
        {
            // A direct cast, so any other data type throws. The main article is kept so that a
            // later tap can report it.
            var breakingWidgetViewModel = (BreakingWidgetViewModel)data;
            _article = breakingWidgetViewModel.MainArticle;
            var label = _settingsService.GetWord(WordIdentifier.Widget_Breaking_Category, breakingWidgetViewModel.Category?.ToUpper());
            // Visibility is only changed when the label has text; for a blank label it keeps its
            // previous state.
            if (!string.IsNullOrWhiteSpace(label))
            {
                _labelView.Visibility = ViewStates.Visible;
            }

            _titleView.Text = breakingWidgetViewModel.Title;
            _labelView.Text = label;

            _imageView?.SetImage(_article.Image, _article.OverlayType, _article.LinkedImagesCount, CdnImageHelper.Half);

            ViewGroup.MarginLayoutParams o = (ViewGroup.MarginLayoutParams)ItemView.LayoutParameters;
            // Bottom margin rule on each bind: 0 when the widget has articles (for example 2), the
            // list item margin when it has none.
            if (breakingWidgetViewModel.Articles.Count > 0)
            {
                o.SetMargins(o.LeftMargin, o.TopMargin, o.RightMargin, 0);

            }
            else
            {
                var listItemMargin = (int)global::Android.App.Application.Context.Resources.GetDimension(Resource.Dimension.articleList_itemMargin);
                o.SetMargins(o.LeftMargin, o.TopMargin, o.RightMargin, listItemMargin);
            }
            ItemView.LayoutParameters = o;
        }

        /// <summary>
        /// Each attach must be matched by a detach. Two attaches in a row would subscribe the
        /// handler twice, and one tap would then notify twice.
        /// </summary>
        public void OnAttachedToWindow()
        {
            ItemView.Click += ArticleClicked;
        }

        public void OnDetachedFromWindow()
        {
            ItemView.Click -= ArticleClicked;
        }

        void ArticleClicked(object sender, EventArgs e)
        {
            // Sends the article from the last SetData together with this holder's section helper;
            // nothing is sent when no listener is alive.
            ArticleItemClickListener?.OnArticleItemClicked(_article, SectionHelper);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;
                _labelView?.Dispose();
                _labelView = null;
                _titleView?.Dispose();
                _titleView = null;

                // The image view is only dereferenced here, not disposed.
                _imageView = null;
            }
            base.Dispose(disposing);
        }
    }
}
