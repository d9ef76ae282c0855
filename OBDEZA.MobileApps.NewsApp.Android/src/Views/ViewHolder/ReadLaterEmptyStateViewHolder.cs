/*
 * Renders the read-later widget's empty state. Child views are looked up lazily and cached, and
 * the constructor sets the arrow's tint mode. Each SetData applies the widget's labels, foreground
 * and background colours and three page-configured fonts. The text views are split into title,
 * body and bold groups.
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
    public class ReadLaterEmptyStateViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        /// <summary>
        /// Labels[0], Labels[1] and Labels[2] fill the title, middle and bottom texts.
        /// </summary>
        private const int MinAmountOfTextStrings = 3;
        private readonly IPageOverviewConfiguration _pageOverviewConfiguration;

        /// <summary>
        /// Each view is found on first access and cached in its backing field, so the lookup cost
        /// is paid once per holder.
        /// </summary>
        private TextView TextViewTitle => _textViewTitle ?? (_textViewTitle = ItemView.FindViewById<TextView>(Resource.Id.textViewTitle));
        private TextView _textViewTitle;

        private TextView TextViewMiddleText => _textViewMiddleText ?? (_textViewMiddleText = ItemView.FindViewById<TextView>(Resource.Id.textViewMiddleText));
        private TextView _textViewMiddleText;

        private TextView TextViewBottomText => _textViewBottomText ?? (_textViewBottomText = ItemView.FindViewById<TextView>(Resource.Id.textViewBottomText));
        private TextView _textViewBottomText;

        /// <summary>
        /// TextView1 and TextView2 get colour and the bold font here but never any text, so their
        /// content is whatever the layout holds.
        /// </summary>
        private TextView TextView1 => _textView1 ?? (_textView1 = ItemView.FindViewById<TextView>(Resource.Id.textView1));
        private TextView _textView1;

        private TextView TextView2 => _textView2 ?? (_textView2 = ItemView.FindViewById<TextView>(Resource.Id.textView2));
        private TextView _textView2;

        private ImageView ImageViewArrow => _imageViewArrow ?? (_imageViewArrow = ItemView.FindViewById<ImageView>(Resource.Id.imageViewArrow));
        private ImageView _imageViewArrow;

        public SectionTypeCellHelper SectionHelper { get; set; }

        public ReadLaterEmptyStateViewHolder(View itemView, IPageOverviewConfiguration pageOverviewConfiguration) : base(itemView)
        {
            _pageOverviewConfiguration = pageOverviewConfiguration;

            // SrcIn makes the arrow take the tint colour over its own alpha shape; SetData
            // provides the colour.
            ImageViewCompat.SetImageTintMode(ImageViewArrow, PorterDuff.Mode.SrcIn);
        }

        public void SetData(object data)
        {
            // Data of another type is ignored and the cell keeps its previous appearance.
            if (!(data is ReadLaterWidgetViewModel readLaterViewModel))
            {
                return;
            }

            var emptyState = readLaterViewModel.EmptyState;

            ItemView.SetBackgroundColor(emptyState.BackgroundColor.ToPlatformColor());

            // All three texts are set only when at least three labels exist. With two labels, for
            // example, none of them changes and any further labels are ignored.
            if (emptyState.Labels.Count >= MinAmountOfTextStrings)
            {
                TextViewTitle.Text = emptyState.Labels[0];
                TextViewMiddleText.Text = emptyState.Labels[1];
                TextViewBottomText.Text = emptyState.Labels[2];
            }

            // The foreground colour goes to all five text views, so the whole empty state shares
            // one text colour.
            TextViewTitle.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());
            TextViewMiddleText.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());
            TextViewBottomText.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());
            TextView1.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());
            TextView2.SetTextColor(emptyState.ForegroundColor.ToPlatformColor());

            // The title uses EmptyStateTitleFont, the middle and bottom texts use
            // EmptyStateTextFont, and TextView1 and TextView2 use EmptyStateBoldTextFont.
            TextViewTitle.Typeface = _pageOverviewConfiguration.EmptyStateTitleFont.ToPlatformFont();
            TextViewTitle.TextSize = _pageOverviewConfiguration.EmptyStateTitleFont.Size;

            TextViewMiddleText.Typeface = _pageOverviewConfiguration.EmptyStateTextFont.ToPlatformFont();
            TextViewMiddleText.TextSize = _pageOverviewConfiguration.EmptyStateTextFont.Size;

            TextViewBottomText.Typeface = _pageOverviewConfiguration.EmptyStateTextFont.ToPlatformFont();
            TextViewBottomText.TextSize = _pageOverviewConfiguration.EmptyStateTextFont.Size;

            TextView1.Typeface = _pageOverviewConfiguration.EmptyStateBoldTextFont.ToPlatformFont();
            TextView1.TextSize = _pageOverviewConfiguration.EmptyStateBoldTextFont.Size;

            TextView2.Typeface = _pageOverviewConfiguration.EmptyStateBoldTextFont.ToPlatformFont();
            TextView2.TextSize = _pageOverviewConfiguration.EmptyStateBoldTextFont.Size;

            // ValueOf creates a single-colour state list, so the arrow matches the text colour in
            // every state.
            ImageViewCompat.SetImageTintList(ImageViewArrow, ColorStateList.ValueOf(emptyState.ForegroundColor.ToPlatformColor()));
        }
    }
}
