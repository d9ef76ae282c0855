/*
 * Renders a profile cell. It sets the widget's title and intro in its foreground colour, with the
 * title font from the page overview configuration. It shows a separator line only when a border
 * colour is configured, paints a vertical gradient background from the widget's top and bottom
 * colours, and loads the profile image with a default placeholder. Child views are found lazily
 * and cached.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class ProfileViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly IPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly Picasso _picasso;

        private TextView _textViewName;
        private TextView _textViewMessage;
        private ImageView _imageViewProfile;
        private global::Android.Views.View _separatorLine;
        
        private TextView TextViewName => _textViewName ?? (_textViewName = ItemView.FindViewById<TextView>(Resource.Id.textViewProfileName));
        private TextView TextViewMessage => _textViewMessage ?? (_textViewMessage = ItemView.FindViewById<TextView>(Resource.Id.textViewProfileMessage)); 
        private ImageView ImageViewProfile => _imageViewProfile ?? (_imageViewProfile = ItemView.FindViewById<ImageView>(Resource.Id.imageViewProfile));        
        private global::Android.Views.View SeparatorLine => _separatorLine ?? (_separatorLine = ItemView.FindViewById(Resource.Id.viewProfileSeparatorLine));
        
        public ProfileViewHolder(global::Android.Views.View itemView, IPageOverviewConfiguration pageOverviewConfiguration, Picasso picasso) : base(itemView)
        {
            _pageOverviewConfiguration = pageOverviewConfiguration;
            _picasso = picasso;
        }

        #region IOverviewCellViewHolder

        public Helpers.SectionTypeCellHelper SectionHelper { get; set; }
        
        public void SetData(object data)
        {
            // The caller must pass a ProfileWidgetViewModel; the cast gives null for any other
            // type, and every step below reads it without a check.
            var widget = data as ProfileWidgetViewModel;

            LoadText(widget);
            LoadSeparatorLine();
            
            SetBackgroundGradient(
                widget.TopBackgroundColor.ToPlatformColor(),
                widget.BottomBackgroundColor.ToPlatformColor()
            );
            
            // The default profile icon shows until the image arrives, and it stays in place when
            // the load fails. Rgb565 halves the bitmap memory because an opaque image needs no
            // alpha channel.
            _picasso
                .Load(widget.ProfileImage)
                .Config(Bitmap.Config.Rgb565)
                .Placeholder(Resource.Drawable.icon_profile_default)
                .Into(ImageViewProfile);
        }
        
        #endregion
        
        #region Helpers
        
        private void SetBackgroundGradient(Color top, Color bottom)
        {
            // With TopBottom, the first colour in the array is drawn at the top edge, and the
            // casts turn platform colours into the ARGB ints the drawable expects.
            var gradient = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new [] {(int)top, (int)bottom});
            // A new drawable replaces the background on every bind, so a recycled cell never keeps
            // the previous profile's colours.
            ItemView.Background = gradient;
        }

        private void LoadText(ProfileWidgetViewModel profileWidgetViewModel)
        {
            TextViewName.Text = profileWidgetViewModel.Title;
            TextViewMessage.Text = profileWidgetViewModel.Intro;

            TextViewName.SetTextColor(profileWidgetViewModel.ForegroundColor.ToPlatformColor());
            TextViewMessage.SetTextColor(profileWidgetViewModel.ForegroundColor.ToPlatformColor());

            // Only the name gets the configured font and size; the message keeps the font from the
            // layout.
            TextViewName.Typeface = _pageOverviewConfiguration.ProfileTitleFont.ToPlatformFont();
            TextViewName.TextSize = _pageOverviewConfiguration.ProfileTitleFont.Size;
        }

        private void LoadSeparatorLine()
        {
            // The configuration is fixed for the life of the holder, so every bind takes the same
            // branch; with an empty colour the line keeps the visibility it has in the layout.
            if (_pageOverviewConfiguration.ProfileBottomBorderColor == global::OBDEZA.MobileApps.Utilities.Models.Color.Empty)
            {
                return;
            }
            
            // This is the only place the separator's visibility is set, and only when a border
            // colour exists.
            SeparatorLine.Visibility = global::Android.Views.ViewStates.Visible;
            SeparatorLine.SetBackgroundColor(_pageOverviewConfiguration.ProfileBottomBorderColor.ToPlatformColor());
        }

        #endregion
    }
}
