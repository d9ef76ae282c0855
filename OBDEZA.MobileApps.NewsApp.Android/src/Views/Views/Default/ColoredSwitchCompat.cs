/*
 * Switch that tints its thumb and track with gray multiply color filters whenever Enabled or
 * Checked is set. The palette depends on the DarkerDisabledSettingSwitch flag of the page overview
 * configuration. That configuration is resolved in every constructor, including the one used when
 * the runtime wraps an existing Java object.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using AndroidX.AppCompat.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default
{
    public class ColoredSwitchCompat : SwitchCompat
    {
        private IAndroidPageOverviewConfiguration _pageConfig;
        public ColoredSwitchCompat(Context context) : base(context)
        {
            Initialize();
        }

        public ColoredSwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ColoredSwitchCompat(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        public ColoredSwitchCompat(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        void Initialize()
        {
            _pageConfig = App.Container.Resolve<IAndroidPageOverviewConfiguration>();
        }

        public override bool Enabled
        {
            get => base.Enabled;
            // Enabling applies the checked or unchecked palette, and disabling applies the
            // disabled palette whatever the checked state is.
            set
            {
                base.Enabled = value;
                if (value)
                    ApplyCheckedColor();
                else
                    ApplyDisabledColor();
            }
        }

        public override bool Checked
        {
            get => base.Checked;
            // The checked palette is applied even while the switch is disabled, so setting Checked
            // on a disabled switch replaces its disabled tint until Enabled is set again.
            set
            {
                base.Checked = value;
                ApplyCheckedColor();
            }
        }

        private void ApplyDisabledColor()
        {
            // Multiply darkens the drawable's colors by the filter color and keeps its shape; the
            // track uses the same gray at 0.6 alpha, which also scales the track's alpha and makes
            // it more transparent.
            if (_pageConfig.DarkerDisabledSettingSwitch)
            {
                ThumbDrawable?.SetColorFilter(new PorterDuffColorFilter(Color.LightGray, PorterDuff.Mode.Multiply));
                TrackDrawable?.SetColorFilter(new PorterDuffColorFilter(ColorHelper.ColorWithAlpha(Color.LightGray, 0.6f), PorterDuff.Mode.Multiply));
            }
            else
            {
                ThumbDrawable?.SetColorFilter(new PorterDuffColorFilter(Color.DimGray, PorterDuff.Mode.Multiply));
                TrackDrawable?.SetColorFilter(new PorterDuffColorFilter(ColorHelper.ColorWithAlpha(Color.DimGray, 0.6f), PorterDuff.Mode.Multiply));
            }
        }

        private void ApplyCheckedColor()
        {
            // With the flag set, a checked thumb is DimGray and an unchecked one is Gray; without
            // the flag, a checked thumb is LightGray, so the flag gives the whole switch a darker
            // look.
            if (_pageConfig.DarkerDisabledSettingSwitch)
            {
                ThumbDrawable?.SetColorFilter(new PorterDuffColorFilter(Checked ? Color.DimGray : Color.Gray, PorterDuff.Mode.Multiply));
                TrackDrawable?.SetColorFilter(new PorterDuffColorFilter(Checked ? Color.Gray : ColorHelper.ColorWithAlpha(Color.Gray, 0.6f), PorterDuff.Mode.Multiply));
            }
            else
            {
                ThumbDrawable?.SetColorFilter(new PorterDuffColorFilter(Checked ? Color.LightGray : Color.Gray, PorterDuff.Mode.Multiply));
                TrackDrawable?.SetColorFilter(new PorterDuffColorFilter(Checked ? Color.LightGray : ColorHelper.ColorWithAlpha(Color.Gray, 0.6f), PorterDuff.Mode.Multiply));
            }
        }
    }
}
