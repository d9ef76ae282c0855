/*
 * A "load more" button cell for an article list widget. The constructor sets the localised button
 * text and font and applies default colours from the page configuration. Each SetData resets the
 * button for reuse, remembers the load-more URL and, when the widget has its own style, recolours
 * the button. A tap hands the URL to the shared load-more controller once and swaps the text for a
 * progress spinner. Taps are only handled between OnAttachedToWindow and OnDetachedFromWindow,
 * which must be called in pairs.
 */
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using Square.Picasso;
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.Utilities.Models;
using Color = Android.Graphics.Color;
using View = Android.Views.View;


namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class LoadMoreViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IBackgroundColorViewHolder, IViewHolderLifecycle
    {
        private readonly ArticleListLoadMoreContainerController _loadMoreController;
        private ConstraintLayout _relativeLayoutLoadMore;
        private TextView _textViewLoadMore;
        private ProgressBar _progressBarLoadMore;

        private bool _clicked;
        private string _loadMoreUrl;

        private bool _disposed;

        public SectionTypeCellHelper SectionHelper { get; set; }

        /// <summary>
        /// Child views are looked up on first use and cached. Dispose disposes only those that were
        /// created.
        /// </summary>
        private ConstraintLayout RelativeLayoutLoadMore => _relativeLayoutLoadMore ?? (_relativeLayoutLoadMore = ItemView.FindViewById<ConstraintLayout>(Resource.Id.relativeLayoutLoadMoreContainer));
        private TextView TextViewLoadMore => _textViewLoadMore ?? (_textViewLoadMore = ItemView.FindViewById<TextView>(Resource.Id.textViewLoadMore));
        private ProgressBar ProgressBarLoadMore => _progressBarLoadMore ?? (_progressBarLoadMore = ItemView.FindViewById<ProgressBar>(Resource.Id.progressBarLoadMore));

        public LoadMoreViewHolder(View itemView,
            IPageOverviewConfiguration pageOverviewConfiguration,
            ISettingsService settingsService,
            ArticleListLoadMoreContainerController loadMoreContainerController) : base(itemView)
        {
            _loadMoreController = loadMoreContainerController;
            TextViewLoadMore.Text = settingsService.GetWord(WordIdentifier.Overview_LoadMoreBtnText);
            TextViewLoadMore.Typeface = pageOverviewConfiguration.LoadMoreTitleFont.ToPlatformFont();
            TextViewLoadMore.TextSize = pageOverviewConfiguration.LoadMoreTitleFont.Size;

            SetDefaultStyling(pageOverviewConfiguration);
        }

        public void OnAttachedToWindow()
        {
            RelativeLayoutLoadMore.Click += LoadMoreClick;
        }

        public void OnDetachedFromWindow()
        {
            RelativeLayoutLoadMore.Click -= LoadMoreClick;
        }

        /// <summary>
        /// Only the background colour is applied; itemColor is not used here.
        /// </summary>
        public void SetBackgroundColor(Color backgroundColor, Color itemColor)
        {
            ItemView.SetBackgroundColor(backgroundColor);
        }

        public void SetData(object data)
        {
            if (!(data is ArticleListWidgetViewModel viewModel))
            {
                return;
            }
            // A recycled holder may still show the spinner from an earlier tap, so the click flag
            // and visibility are reset before the new URL is stored.
            _clicked = false;
            TextViewLoadMore.Visibility =  ViewStates.Visible;
            ProgressBarLoadMore.Visibility =  ViewStates.Gone;
            _loadMoreUrl = viewModel.LoadMoreUrl;
            // With no style configuration the colours from the last styling call remain, which
            // after the constructor are the page defaults.
            SetConfigStyling(viewModel.StyleConfiguration);
        }
        
        private void SetDefaultStyling(IPageOverviewConfiguration config)
        {
            SetStyling(config.LoadMoreTitleColor.ToPlatformColor(), 
                config.LoadMoreBackgroundColor.ToPlatformColor(),
                config.LoadMoreBorderColor.ToPlatformColor());
        }

        private void SetConfigStyling(ArticleListWidgetStyleConfigurationViewModel styleConfiguration)
        {
            if (styleConfiguration == null)
            {
                return;
            }
            SetStyling(styleConfiguration.LoadMoreButtonForegroundColor.ToPlatformColor(), 
                styleConfiguration.LoadMoreButtonBackgroundColor.ToPlatformColor(),
                styleConfiguration.LoadMoreButtonBorderColor.ToPlatformColor());
        }

        private void SetStyling(Color textColor, Color backgroundColor, Color borderColor)
        {
            TextViewLoadMore.SetTextColor(textColor);
            // SrcIn tints the indeterminate spinner in the text colour so it matches the label it
            // replaces.
            ProgressBarLoadMore.IndeterminateDrawable.SetColorFilter(new PorterDuffColorFilter(textColor, PorterDuff.Mode.SrcIn));
            var drawable = new GradientDrawable();
            drawable.SetColor((int) backgroundColor);
            // The stroke width is 5 pixels, not density-independent units.
            drawable.SetStroke(5, borderColor);
            // A new drawable is built each time, so restyling never changes a drawable shared with
            // another view.
            RelativeLayoutLoadMore.Background = drawable;
        }

        private void LoadMoreClick(object sender, EventArgs e)
        {
            // A blank URL makes the button inert, and _clicked blocks repeated taps until the next
            // SetData resets it.
            if (string.IsNullOrWhiteSpace(_loadMoreUrl) || _clicked)
            {
                return;
            }
            _clicked = true;
            // The load is requested before the views switch, and the spinner stays visible until
            // the holder is bound again.
            _loadMoreController.LoadData(_loadMoreUrl);
            TextViewLoadMore.Visibility = ViewStates.Gone;
            ProgressBarLoadMore.Visibility = ViewStates.Visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;
                _relativeLayoutLoadMore?.Dispose();
                _relativeLayoutLoadMore = null;
                _textViewLoadMore?.Dispose();
                _textViewLoadMore = null;
                _progressBarLoadMore?.Dispose();
                _progressBarLoadMore = null;
            }
            base.Dispose(disposing);
        }
    }
}
