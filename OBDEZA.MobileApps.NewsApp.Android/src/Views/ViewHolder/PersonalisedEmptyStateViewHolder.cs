/*
 * Renders the empty state of the personalised article list widget. Child views are looked up
 * lazily and cached. The constructor fixes the two follow views to unselected and selected and
 * sets the arrow tint mode. SetData takes labels and colours from the widget's EmptyStateViewModel
 * and fonts from the page configuration, and applies them on every bind.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class PersonalisedEmptyStateViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        /// <summary>
        /// Labels[0] fills the top text and Labels[1] the bottom text.
        /// </summary>
        private const int MinAmountOfTextStrings = 2;
        private readonly IPageOverviewConfiguration _pageOverviewConfiguration;

        /// <summary>
        /// FindViewById runs only on first access and the result is cached in the backing field. If
        /// the lookup returns null, the ?? repeats it on the next access.
        /// </summary>
        private TextView TextViewTopText => _textViewTopText ?? (_textViewTopText = ItemView.FindViewById<TextView>(Resource.Id.textViewTopText));
        private TextView _textViewTopText;

        private TextView TextViewBottomText => _textViewBottomText ?? (_textViewBottomText = ItemView.FindViewById<TextView>(Resource.Id.textViewBottomText));
        private TextView _textViewBottomText;

        private TextView TextViewSeparator => _textViewSeparator ?? (_textViewSeparator = ItemView.FindViewById<TextView>(Resource.Id.textViewSeparator));
        private TextView _textViewSeparator;

        private FollowView FollowViewUnselected => _followViewUnselected ?? (_followViewUnselected = ItemView.FindViewById<FollowView>(Resource.Id.followViewUnselected));
        private FollowView _followViewUnselected;

        private FollowView FollowViewSelected => _followViewSelected ?? (_followViewSelected = ItemView.FindViewById<FollowView>(Resource.Id.followViewSelected));
        private FollowView _followViewSelected;

        private ImageView ImageViewArrow => _imageViewArrow ?? (_imageViewArrow = ItemView.FindViewById<ImageView>(Resource.Id.imageViewArrow));
        private ImageView _imageViewArrow;

        private ImageView ImageViewArrowConfig => _imageViewArrowConfig ?? (_imageViewArrowConfig = ItemView.FindViewById<ImageView>(Resource.Id.imageViewArrowConfig));
        private ImageView _imageViewArrowConfig;

        public SectionTypeCellHelper SectionHelper { get; set; }

        public PersonalisedEmptyStateViewHolder(View itemView, IPageOverviewConfiguration pageOverviewConfiguration) : base(itemView)
        {
            _pageOverviewConfiguration = pageOverviewConfiguration;

            // These two states are set once here and SetData never changes them.
            FollowViewUnselected.SetState(false);
            FollowViewSelected.SetState(true);

            // SrcIn replaces the image's colours with the tint while keeping its alpha shape. The
            // tint colour itself is supplied on each bind in SetData.
            ImageViewCompat.SetImageTintMode(ImageViewArrow, PorterDuff.Mode.SrcIn);
            ImageViewCompat.SetImageTintMode(ImageViewArrowConfig, PorterDuff.Mode.SrcIn);
        }

        public void SetData(object data)
        {
            // Any other data type returns early and leaves the cell as it was last bound.
            if (!(data is PersonalisedArticleListWidgetViewModel personalisedWidget))
            {
                return;
            }

            var emptyState = personalisedWidget.EmptyStateViewModel;

            ItemView.SetBackgroundColor(emptyState.BackgroundColor.ToPlatformColor());

            // With fewer than two labels neither text is changed, so the text from the layout or
            // from a previous bind remains. With three labels, for example, only the first two are
            // used.
            if (emptyState.Labels.Count >= MinAmountOfTextStrings)
            {
                TextViewTopText.Text = emptyState.Labels[0];
                TextViewBottomText.Text = emptyState.Labels[1];
            }

            // The separator is recoloured like the two texts, but it keeps its layout font.
            TextViewTopText.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());
            TextViewBottomText.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());
            TextViewSeparator.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());

            // Both texts use EmptyStateTextFont for typeface and size. It is reapplied on every
            // bind even though it comes from the fixed page configuration.
            TextViewTopText.Typeface = _pageOverviewConfiguration.EmptyStateTextFont.ToPlatformFont();
            TextViewTopText.TextSize = _pageOverviewConfiguration.EmptyStateTextFont.Size;

            TextViewBottomText.Typeface = _pageOverviewConfiguration.EmptyStateTextFont.ToPlatformFont();
            TextViewBottomText.TextSize = _pageOverviewConfiguration.EmptyStateTextFont.Size;

            // ColorStateList.ValueOf gives a single colour for every view state, so both arrows
            // tint in the foreground colour whether pressed or not.
            ImageViewCompat.SetImageTintList(ImageViewArrow, ColorStateList.ValueOf(emptyState.ForegroundColor.ToPlatformColor()));
            ImageViewCompat.SetImageTintList(ImageViewArrowConfig, ColorStateList.ValueOf(emptyState.ForegroundColor.ToPlatformColor()));
        }
    }
}
