/*
 * Shows one RSS entry as a row with an image loaded through Picasso, its publication date and its
 * title. The constructor finds the views, styles them from the page configuration and registers
 * the holder as the row's click listener. SetData stores the item and fills the views, and OnClick
 * opens that stored item's URL through NavigationService.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class RssViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, View.IOnClickListener
    {
        private readonly NavigationService _navigationService;
        private readonly Picasso _picasso;
        private RssItem _item;

        private ImageView _imageView;
        private TextView _textViewDate;
        private TextView _textViewTitle;

        public RssViewHolder(View itemView, Picasso picasso, NavigationService navigationService, IAndroidPageOverviewConfiguration pageOverviewConfiguration)
            : base(itemView)
        {
            _picasso = picasso;
            _navigationService = navigationService;

            _imageView = itemView.FindViewById<ImageView>(Resource.Id.imageViewRss);
            _textViewDate = itemView.FindViewById<TextView>(Resource.Id.textViewRssPubDate);
            _textViewTitle = itemView.FindViewById<TextView>(Resource.Id.textViewRssTitle);

            _textViewDate.SetTextColor(pageOverviewConfiguration.DefaultItemTimeColor.ToPlatformColor());
            _textViewDate.Typeface = pageOverviewConfiguration.DefaultItemTimeFont.ToPlatformFont();
            _textViewDate.TextSize = pageOverviewConfiguration.DefaultItemTimeFont.Size;

            // SetLineSpacing takes an extra amount and a multiplier. Passing 0 adds nothing, so
            // spacing comes only from the configured multiplier.
            _textViewTitle.SetLineSpacing(0, pageOverviewConfiguration.DefaultArticleListItemLineHeightMultiplier);
            _textViewTitle.SetTextColor(pageOverviewConfiguration.DefaultItemTitleColor.ToPlatformColor());
            _textViewTitle.Typeface = pageOverviewConfiguration.DefaultItemTitleFont.ToPlatformFont();
            _textViewTitle.TextSize = pageOverviewConfiguration.DefaultItemTitleFont.Size;

            // The holder is the row's own listener, so OnClick relies on _item from the latest
            // SetData.
            itemView.SetOnClickListener(this);
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            // Anything other than an RssItem is ignored, and the row keeps its previous content.
            if (!(data is RssItem item))
            {
                return;
            }

            _item = item;

            // Rgb565 decodes without alpha at two bytes per pixel, half of ARGB_8888. The colour
            // placeholder shows until the image arrives or when loading fails.
            _picasso.Load(item.ImageUrl)
                .Config(Bitmap.Config.Rgb565)
                .Placeholder(Resource.Color.LightestColor)
                .Into(_imageView);

            // The publication date is shown as the item's string, without any formatting here.
            _textViewDate.Text = item.PublicationDate;
            _textViewTitle.Text = item.Title;
        }

        public void OnClick(View v)
        {
            _navigationService.NavigateTo(_item.Url, false);
        }
    }
}
