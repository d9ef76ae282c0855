/*
 * A settings row that shows one notification segment's name beside a switch and keeps the two in
 * step with the segment and the push notification manager. SetSegment binds a segment and first
 * drops every handler it attached to any previous one. Flipping the switch writes
 * ReceiveNotifications and sends the change to IPushNotificationManager, while segment change
 * events redraw the switch and label. A head segment, when present, enables or disables this row's
 * switch through its own ReceiveNotifications, and a TogglePushNotificationsEventArgs message does
 * the same for push as a whole.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default;
using System;
using System.ComponentModel;
using Android.Views;
using PubSub;
using Color = Android.Graphics.Color;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class PushNotificationItemView : RelativeLayout
	{
		private IPushNotificationManager _pushNotificationManager;
		private IMenuConfiguration _menuConfiguration;
		private NotificationSegment _segment;
		private ColoredSwitchCompat _pushSwitch;
		private TextView _pushText;

		public PushNotificationItemView(Context context) : base(context)
		{
			Initialize();
		}

		public PushNotificationItemView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}
		
		/// <summary>
		/// Looked up on first use and cached; Initialize inflates the layout before either property
		/// is read, since FindViewById finds nothing until then.
		/// </summary>
		private ColoredSwitchCompat PushSwitch => _pushSwitch ?? (_pushSwitch = FindViewById<ColoredSwitchCompat>(Resource.Id.PushSwitch));
		private TextView PushText => _pushText ?? (_pushText = FindViewById<TextView>(Resource.Id.PushText));

		private void Initialize()
		{
			_pushNotificationManager = App.Container.Resolve<IPushNotificationManager>();
			_menuConfiguration = App.Container.Resolve<IMenuConfiguration>();
			
			Inflate(Context, Resource.Layout.push_notification_item_view, this);
			
			PushText.Typeface = _menuConfiguration.SettingsTextFont.ToPlatformFont();
			PushText.TextSize = _menuConfiguration.SettingsTextFont.Size;
		}

		public void SetSegment(NotificationSegment segment)
		{
			// On rebinding, every subscription made for the old segment is removed so a reused row
			// stops reacting to it.
			if (_segment != null)
			{
				_segment.NotificationSegmentChanged -= SegmentChanged;
				PushSwitch.CheckedChange -= SwitchChecked;
				this.Unsubscribe<TogglePushNotificationsEventArgs>(ToggleSwitchEnabled);
				
				if (_segment.HeadNotificationSegment != null)
				{
					_segment.HeadNotificationSegment.NotificationSegmentChanged -=
						HeadNotificationSegment_NotificationSegmentChanged;
				}
			}

			_segment = segment;
			_segment.NotificationSegmentChanged += SegmentChanged;
			// Each indentation level shifts the label 50 pixels right; for example, Indentation 2
			// gives a left padding of 100.
			PushText.SetPadding(_segment.Indentation * 50, 0, 0, 0);
			PushText.Text = _segment.DisplayName;
			StylePushNotificationText(_segment.ReceiveNotifications);
			PushSwitch.Checked = _segment.ReceiveNotifications;

			if (_segment.HeadNotificationSegment != null)
			{
				_segment.HeadNotificationSegment.NotificationSegmentChanged +=
					HeadNotificationSegment_NotificationSegmentChanged;
				
				// Applied at bind time so the switch starts disabled when the head segment is
				// already off, not only after the head segment's next change.
				SetEnabledByParent(_segment.HeadNotificationSegment);
			}

			this.Subscribe<TogglePushNotificationsEventArgs>(ToggleSwitchEnabled);
			// Attached last, after Checked has been set for the new segment, so filling in the row
			// does not run SwitchChecked and write back to the manager.
			PushSwitch.CheckedChange += SwitchChecked;
		}

		private void HeadNotificationSegment_NotificationSegmentChanged(object sender, EventArgs e)
		{
			SetEnabledByParent((NotificationSegment)sender);
		}

		private void SetEnabledByParent(NotificationSegment parent)
		{
			PushSwitch.Enabled = parent.ReceiveNotifications;
		}

		private void SwitchChecked(object sender, CompoundButton.CheckedChangeEventArgs args)
		{
			// Stores the new state on the segment first, then sends the single-segment update and
			// after it the call to UpdateAllSegments.
			_segment.ReceiveNotifications = args.IsChecked;
			_pushNotificationManager.UpdateSegment(_segment, args.IsChecked);
			_pushNotificationManager.UpdateAllSegments(false);
		}

		private void SegmentChanged(object sender, EventArgs e)
		{
			PushSwitch.Checked = _segment.ReceiveNotifications;
			StylePushNotificationText(_segment.ReceiveNotifications);
		}

		/// <summary>
		/// Handles the global push toggle. The text counts as enabled only when push is on and this
		/// segment is on; for example, push off with the segment on still draws dimmed text.
		/// </summary>
		private void ToggleSwitchEnabled(TogglePushNotificationsEventArgs e)
		{
			PushSwitch.Enabled = e.PushEnabled;
			StylePushNotificationText(e.PushEnabled && _segment.ReceiveNotifications);
		}

		/// <summary>
		/// Same settings colour in both cases, at full alpha when enabled and at
		/// SettingsDisabledColorAlpha otherwise.
		/// </summary>
		private void StylePushNotificationText(bool isEnabled)
		{
			if (isEnabled)
			{
				PushText.SetTextColor(ColorHelper.ColorWithAlpha(_menuConfiguration.SettingsTextColor.ToPlatformColor(), 1));
			}
			else
			{
				PushText.SetTextColor(ColorHelper.ColorWithAlpha(_menuConfiguration.SettingsTextColor.ToPlatformColor(),
					_menuConfiguration.SettingsDisabledColorAlpha));
			}
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();

			// Reads _pushSwitch and _segment directly, so this expects SetSegment to have run
			// before the view is detached.
			_pushSwitch.CheckedChange -= SwitchChecked;
			_segment.NotificationSegmentChanged -= SegmentChanged;
			
			if (_segment.HeadNotificationSegment != null)
			{
				_segment.HeadNotificationSegment.NotificationSegmentChanged -=
					HeadNotificationSegment_NotificationSegmentChanged;
			}

			this.Unsubscribe<TogglePushNotificationsEventArgs>(ToggleSwitchEnabled);
		}

		private bool _disposed;

		protected override void Dispose(bool disposing)
		{
			// The _disposed flag makes repeated calls release the child views only once.
			if (disposing && !_disposed)
			{
				_disposed = true;
				_pushText?.Dispose();
				_pushSwitch?.Dispose();
				_pushText = null;
				_pushSwitch = null;
			}
			
			base.Dispose(disposing);
		}
	}
}
