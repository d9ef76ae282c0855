/*
 * Builds a tab header with a title and a counter badge, both styled from the personalised-news
 * configuration taken from the app container. Fonts are applied once during construction. Colors
 * arrive later through SetStyling from a weakly held view model. Callers then set the title and
 * count and make the badge visible with ShowCounter. Every constructor runs the same
 * initialization, so views built in code or from XML end up the same.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.MHViewModels;
using Color = Android.Graphics.Color;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class PersonalisedConfigTabView : LinearLayout
    {
        private IPersonalisedNewsConfiguration _personalisedConfig;
        
        private TextView _textViewTitle;
        private TextView _textViewCount;

        public PersonalisedConfigTabView(Context context) : base(context)
        {
            Initialize();
        }

        public PersonalisedConfigTabView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PersonalisedConfigTabView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public PersonalisedConfigTabView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            // The configuration is resolved before inflation because the font setup below needs it
            // as soon as the child views exist.
            _personalisedConfig = App.Container.Resolve<IPersonalisedNewsConfiguration>();

            Orientation = Orientation.Horizontal;

            // Passing this as the root attaches the inflated children directly to this horizontal
            // layout, so the title and counter lookups below find them.
            Inflate(Context, Resource.Layout.layout_personalised_config_tab_view, this);

            _textViewTitle = FindViewById<TextView>(Resource.Id.title);
            _textViewCount = FindViewById<TextView>(Resource.Id.counter);
            
            // The title uses the title font and the counter uses the subtitle font; each size goes
            // to TextView.TextSize, which the platform reads as scaled pixels.
            _textViewTitle.Typeface = _personalisedConfig.TitleFont.ToPlatformFont();
            _textViewTitle.TextSize = _personalisedConfig.TitleFont.Size;

            _textViewCount.Typeface = _personalisedConfig.SubTitleFont.ToPlatformFont();
            _textViewCount.TextSize = _personalisedConfig.SubTitleFont.Size;
        }

        public void SetStyling(WeakReference<PersonalisedParticlesConfigMHViewModel> mhViewModel)
        {
            // If the view model has already been collected, nothing is restyled and the colors
            // from the layout stay in place.
            if (!mhViewModel.TryGetTarget(out var viewModel))
                return;

            _textViewTitle.SetTextColor(viewModel.HeaderForegroundColor.ToPlatformColor());
            _textViewCount.SetTextColor(viewModel.BadgeForegroundColor.ToPlatformColor());
            _textViewCount.Background = CreateCountBackground(viewModel.BadgeBackgroundColor.ToPlatformColor());
        }

        public void SetTitle(string title)
        {
            _textViewTitle.Text = title;
        }

        public void SetCounterNumber(int number)
        {
            // The number is shown as its plain decimal text, so 12 becomes "12".
            _textViewCount.Text = number.ToString();
        }

        public void ShowCounter()
        {
            _textViewCount.Visibility = ViewStates.Visible;
        }

        private GradientDrawable CreateCountBackground(Color backgroundColor)
        {
            // Both gradient stops use the same color, so the top-left-to-bottom-right gradient
            // renders as a solid fill behind the count.
            var drawable = new GradientDrawable(GradientDrawable.Orientation.TlBr, new[] {(int) backgroundColor, (int) backgroundColor});

            drawable.SetShape(ShapeType.Oval);
            drawable.SetCornerRadii(new float[] { 8, 8, 8, 8, 0, 0, 0, 0 });

            return drawable;
        }
    }
}
