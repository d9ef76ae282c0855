/*
 * A vertical tab view for one channel, holding a title and an indicator strip, styled from
 * IAndroidPageOverviewConfiguration resolved from the app container. Setting ViewModel,
 * ChannelTitle or Selected re-runs RefreshUI, which reapplies every color and font. The view's own
 * Selected state chooses between the selected and normal styles.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using AutofacBootstrap = OBDEZA.MobileApps.NewsApp.Android.Bootstrap.App;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class ChannelTabView : LinearLayout
    {
        /// <summary>
        /// Resolved once in Initialize and read by every RefreshUI call.
        /// </summary>
        private IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private TextView _title;
        private View _tabIndicator;
        private MenuItemViewModel _viewModel;
        private string _channelTitle;

        public MenuItemViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                RefreshUI();
            }
        }

        public string ChannelTitle
        {
            // An explicit title wins; otherwise ViewModel.Name is used, so one of the two must be
            // set before the title is read.
            get => _channelTitle ?? ViewModel.Name;
            set
            {
                _channelTitle = value;
                RefreshUI();
            }
        }

        public ChannelTabView(Context context)
            : base(context)
        {
            // All three constructors share Initialize, so views created in code and views inflated
            // from XML are set up the same way.
            Initialize();
        }

        public ChannelTabView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public ChannelTabView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void RefreshUI()
        {
            _title.Text = ChannelTitle;
            // When the indicator is enabled, Invisible rather than Gone keeps its space while
            // unselected, so the tab height does not change on selection. When disabled, Gone
            // removes it entirely.
            if (_pageOverviewConfiguration.ShowTabIndicator)
            {
                _tabIndicator.Visibility = Selected ? ViewStates.Visible : ViewStates.Invisible;
                _tabIndicator.SetBackgroundColor(_pageOverviewConfiguration.ChannelTabLineColor.ToPlatformColor());
            }
            else
            {
                _tabIndicator.Visibility = ViewStates.Gone;
            }

            if (Selected)
            {
                _title.SetTextColor(_pageOverviewConfiguration.ChannelTabSelectedTitleColor.ToPlatformColor());
                _title.Typeface = _pageOverviewConfiguration.ChannelTabSelectedTitleFont.ToPlatformFont();
                // The configured selected background applies unless the view model supplies a
                // non-empty color. For example, a channel with its own color shows that color
                // behind both the title and the view.
                var color = _pageOverviewConfiguration.ChannelTabSelectedBackgroundColor.ToPlatformColor(); 
                if (ViewModel != null)
                {
                    if (!ViewModel.Color.IsEmpty)
                    {
                        color = ViewModel.Color.ToPlatformColor();
                    }
                }

                _title.SetBackgroundColor(color);
                SetBackgroundColor(color);
            }
            else
            {
                _title.SetTextColor(_pageOverviewConfiguration.ChannelTabTitleColor.ToPlatformColor());
                _title.Typeface = _pageOverviewConfiguration.ChannelTabTitleFont.ToPlatformFont();
                _title.SetBackgroundColor(_pageOverviewConfiguration.ChannelTabBackgroundColor.ToPlatformColor());
                SetBackgroundColor(_pageOverviewConfiguration.ChannelTabBackgroundColor.ToPlatformColor());
            }
        }

        private void Initialize()
        {
            var padding = Resources.GetDimensionPixelSize(Resource.Dimension.indent_small);
            SetPadding(padding, 0, padding, 0);

            Orientation = Orientation.Vertical;
            SetGravity(GravityFlags.Center);

            // This may be the first container access, which builds the container.
            _pageOverviewConfiguration = AutofacBootstrap.Container.Resolve<IAndroidPageOverviewConfiguration>();

            // Inflating with this view as root attaches the merge layout's children directly to it
            // and returns this view itself.
            var root = View.Inflate(Context, Resource.Layout.channeltab_view_merge, this);
            // The resolved LayoutParams is LinearLayout.LayoutParams: wrap-content width, zero
            // height and weight 1, so the tab is sized by weight inside a LinearLayout parent.
            root.LayoutParameters = new LayoutParams(LayoutParams.WrapContent, 0, 1);
            _title = root.FindViewById<TextView>(Resource.Id.title);
            _title.Typeface = _pageOverviewConfiguration.ChannelTabTitleFont.ToPlatformFont();
            // The text size is set only here; RefreshUI swaps typefaces but leaves the size as is.
            _title.TextSize = _pageOverviewConfiguration.ChannelTabTitleFont.Size;
            _tabIndicator = root.FindViewById<View>(Resource.Id.tabIndicator);
        }

        public override bool Selected
        {
            get { return base.Selected; }
            set
            {
                // Base state is updated first so that RefreshUI reads the new Selected value.
                base.Selected = value;
                RefreshUI();
            }
        }
    }
}
