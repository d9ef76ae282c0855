/*
 * Hosts ad views inside an inner container of an inflated layout, and adjusts the visibility and
 * margins of an outer root frame around them. Every constructor runs Initialize, which inflates
 * the layout and works out the screen width in density-independent units from an injected
 * device-information service. AddAdView chooses margins by view type. An AdManagerAdView gets 20
 * dp above and below, losing the bottom one when the ad is at least as wide as the screen. Any
 * other view gets no margins. Both frames are looked up lazily, cached, and released on Dispose.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.AdManager;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.Utilities;
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class AdContainerView : FrameLayout
    {
        private IDeviceInformation _deviceInfo;
        /// <summary>
        /// Screen width in dp, floored. For example, 1080 px at scale 2.625 gives 411.43, which
        /// becomes 411.
        /// </summary>
        private float _deviceWidth;
        private FrameLayout _adContainer;
        private FrameLayout _frameLayoutRoot;

        protected AdContainerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // This constructor has no context parameter, so it inflates with the Context of the
            // re-created wrapper.
            Initialize(Context);
        }

        public AdContainerView(Context context) : base(context)
        {
            Initialize(context);
        }

        public AdContainerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public AdContainerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize(context);
        }

        public AdContainerView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,
            attrs, defStyleAttr, defStyleRes)
        {
            Initialize(context);
        }

        public void HideView()
        {
            // Gone takes the frame out of layout entirely; only AddAdView makes it visible again.
            FrameLayoutRoot.Visibility = ViewStates.Gone;
        }

        public void AddAdView(View view)
        {
            if (view is AdManagerAdView adView)
            {
                float? adWidth = adView.AdSize?.Width;
                float deviceWidth = _deviceWidth;

                // ShowContainerLayout sets both margins to 20 dp before the check below.
                ShowContainerLayout();

                // A null width fails the lifted >= comparison. For a full-width ad, such as a
                // width of 411 on a 411 dp screen, only the bottom margin is dropped and the 20 dp
                // top margin stays.
                if (adWidth >= deviceWidth && adWidth != null)
                {
                    var props = (FrameLayout.LayoutParams)FrameLayoutRoot.LayoutParameters;
                    props.BottomMargin = 0;
                    FrameLayoutRoot.LayoutParameters = props;
                }
            }
            else
            {
                RemoveContainerLayout();
            }

            // AddView appends next to any earlier child; RemoveCurrentAdView clears all of them at
            // once.
            AdContainer.AddView(view);
            FrameLayoutRoot.Visibility = ViewStates.Visible;
        }

        public void RemoveCurrentAdView()
        {
            AdContainer.RemoveAllViews();
        }

        /// <summary>
        /// Both IDs belong to the ad_container_view layout, so these lookups only find anything
        /// after Initialize has inflated it.
        /// </summary>
        private FrameLayout AdContainer => _adContainer ?? (_adContainer = FindViewById<FrameLayout>(Resource.Id.ad_container));
        private FrameLayout FrameLayoutRoot => _frameLayoutRoot ?? (_frameLayoutRoot = FindViewById<FrameLayout>(Resource.Id.FrameLayout1));

        private void Initialize(Context context)
        {
            Inflate(context, Resource.Layout.ad_container_view, this);
            _deviceInfo = App.Container.Resolve<IDeviceInformation>();
            _deviceWidth = (float)Math.Floor((_deviceInfo.ScreenWidthPixels / _deviceInfo.Scale));
        }

        private void RemoveContainerLayout()
        {
            // The cast requires the root's layout parameters to be FrameLayout ones, since
            // LayoutParams here is FrameLayout's nested type. Assigning them back requests a new
            // layout pass.
            var props = (LayoutParams)FrameLayoutRoot.LayoutParameters;
            props.TopMargin = 0;
            props.BottomMargin = 0;
            FrameLayoutRoot.LayoutParameters = props;
        }

        private void ShowContainerLayout()
        {
            var props = (LayoutParams)FrameLayoutRoot.LayoutParameters;
            // DensityDpi/160 is the dp-to-pixel factor: at 480 dpi, 20 * 3 = 60 px. The int cast
            // then truncates any fraction.
            float margin = 20 * ((int)Resources.DisplayMetrics.DensityDpi / 160f);
            props.TopMargin = (int) margin;
            props.BottomMargin = (int) margin;
            FrameLayoutRoot.LayoutParameters = props;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the cached wrappers means any later property access looks the frames up
                // again.
                _adContainer?.Dispose();
                _frameLayoutRoot?.Dispose();
                _adContainer = null;
                _frameLayoutRoot = null;
            }

            base.Dispose(disposing);
        }
    }
}
