/*
 * Shows one tag row with a title, a tinted tag icon and a follow button, and reports taps on the
 * title or the follow button along with the row's position. SetData fills the row and picks normal
 * or highlighted styling. UpdateState later changes the row and the follow button together. Click
 * handlers are hooked while the row is attached to a window and removed when it is detached.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class TagContainerViewItem : RelativeLayout
	{
		private TextView _textViewTitle;
		private FollowView _followButton;
		private ImageView _imageViewTag;
		private global::Android.Views.View _separatorLine;
		private int _position;

		public event EventHandler<TagContainerFollowClickedEventArgs> FollowButtonClicked;
		public event EventHandler<TagContainerItemClickedEventArgs> TagItemClicked;
		/// <summary>
		/// Icon tints for the normal and highlighted states; Initialize loads both from
		/// configuration, and SetItemStyling applies one of them.
		/// </summary>
		public global::Android.Graphics.Color TagIconColor { get; set; }
		public global::Android.Graphics.Color TagIconHighlightedColor { get; set; }

		public TagContainerViewItem(Context context) : base(context)
		{
			Initialize();
		}

		public TagContainerViewItem(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public TagContainerViewItem(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			_followButton.Click += FollowButtonClick;
			_textViewTitle.Click += TagItemClick;
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			_followButton.Click -= FollowButtonClick;
			_textViewTitle.Click -= TagItemClick;
		}

		/// <summary>
		/// pos becomes the position reported in later event args. When showFollow is false the
		/// follow button is hidden; when true only its state is set and its visibility is left as
		/// it is.
		/// </summary>
		public void SetData(int pos, string title, bool showFollow, bool highlighted)
		{
			_position = pos;
			_textViewTitle.Text = title;

			SetItemStyling(highlighted);

			if (showFollow)
			{
				_followButton.SetState(highlighted);
			}
			else
			{
				_followButton.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Only the text colour changes at once; the new highlighted icon colour takes effect on
		/// the next SetItemStyling call with highlighted true.
		/// </summary>
		public void SetItemColor(global::Android.Graphics.Color color)
		{
			_textViewTitle.SetTextColor(color);
			TagIconHighlightedColor = color;
		}

		public void UpdateState(bool highlighted)
		{
			_followButton.SetState(highlighted);
			SetItemStyling(highlighted);
		}

		private void Initialize()
		{
			var config = App.Container.Resolve<IArticleDetailConfiguration>();

			var root = Inflate(Context, Resource.Layout.tag_container_item, this);
			_textViewTitle = root.FindViewById<TextView>(Resource.Id.tag_textview);
			_followButton = root.FindViewById<FollowView>(Resource.Id.followview);
			_imageViewTag = root.FindViewById<ImageView>(Resource.Id.tag_imageview);
			_separatorLine = root.FindViewById<global::Android.Views.View>(Resource.Id.separatorLine);
			_textViewTitle.SetTextColor(config.TagTextColor.ToPlatformColor());
			_separatorLine.SetBackgroundColor(config.TagSeparatorColor.ToPlatformColor());

			TagIconColor = config.TagIconColor.ToPlatformColor();
			TagIconHighlightedColor = config.TagIconHighlightedColor.ToPlatformColor();

			// SrcIn makes the tint lists set in SetItemStyling recolour the icon only within its
			// own shape.
			ImageViewCompat.SetImageTintMode(_imageViewTag, PorterDuff.Mode.SrcIn);
		}

		private void FollowButtonClick(object sender, EventArgs e)
		{
			// Reports the follow button's Highlighted value as it is at the moment of the tap.
			// This row does not toggle it, so a listener must call UpdateState to change it.
			FollowButtonClicked?.Invoke(this, new TagContainerFollowClickedEventArgs(_position, _followButton.Highlighted));
		}

		private void TagItemClick(object sender, EventArgs e)
		{
			TagItemClicked?.Invoke(this, new TagContainerItemClickedEventArgs(_position));
		}

		private void SetItemStyling(bool highlighted)
		{
			if (highlighted)
			{
				ImageViewCompat.SetImageTintList(_imageViewTag, ColorStateList.ValueOf(TagIconHighlightedColor));
				// Bold keeps the current typeface; the normal branch passes null, which Android
				// resolves to the default typeface in normal style.
				_textViewTitle.SetTypeface(_textViewTitle.Typeface, TypefaceStyle.Bold);
			}
			else
			{
				ImageViewCompat.SetImageTintList(_imageViewTag, ColorStateList.ValueOf(TagIconColor));
				_textViewTitle.SetTypeface(null, TypefaceStyle.Normal);
			}
		}
	}
}
