/*
 * Lists an article's tags under a styled title, one TagContainerViewItem row per tag, and forwards
 * each row's follow and tag taps through its own events. Initialize inflates the layout and styles
 * the title from settings and configuration. AddTags rebuilds the rows and subscribes to them, and
 * UnregisterEvents detaches from every row still present.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	/// <summary>
	/// Register gives the class a fixed Java type name, which is the name Android uses for it.
	/// </summary>
	[Register("mh.mobileapps.newsapp.android.views.TagContainerView")]
	public class TagContainerView : LinearLayout
	{
		public event EventHandler<TagContainerFollowClickedEventArgs> FollowButtonClicked;
		public event EventHandler<TagContainerItemClickedEventArgs> TagItemClicked;

		private IAndroidArticleDetailConfiguration _articleDetailConfig;
		private TextView _textViewTitle;
		private LinearLayout _tagContainer;

		/// <summary>
		/// Read for each row in AddTags, so it must be set before that call; rows already built
		/// keep the value they were given.
		/// </summary>
		public bool CanSaveArticles { get; set; }

		public TagContainerView(Context context) : base(context)
		{
			Initialize();
		}

		public TagContainerView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public TagContainerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		private void Initialize()
		{
			var settingsService = App.Container.Resolve<ISettingsService>();
			var root = Inflate(Context, Resource.Layout.tag_container, this);
			Orientation = Orientation.Vertical;

			_articleDetailConfig = App.Container.Resolve<IAndroidArticleDetailConfiguration>();
			_textViewTitle = root.FindViewById<TextView>(Resource.Id.textview_tagcontainer_title);
			_tagContainer = root.FindViewById<LinearLayout>(Resource.Id.tag_linearlayout);

			_textViewTitle.Text = settingsService.GetWord(WordIdentifier.TagPrompt, "Meer over");
			_textViewTitle.Typeface = _articleDetailConfig.TagTitleFont.ToPlatformFont();
			_textViewTitle.TextSize = _articleDetailConfig.TagTitleFont.Size;
			_textViewTitle.SetTextColor(_articleDetailConfig.TagTextColor.ToPlatformColor());
		}

		public void AddTags(List<TagViewModel> tags)
		{
			_textViewTitle.Visibility = ViewStates.Visible;
			// Clearing first makes each call replace the rows rather than append to them; an empty
			// list leaves only the visible title.
			_tagContainer.RemoveAllViews();

			for (var i = 0; i < tags.Count; i++)
			{
				var view = new TagContainerViewItem(Context);
				view.SetData(i, tags[i].Name, CanSaveArticles, tags[i].IsPreSelected);
				view.FollowButtonClicked += TagViewFollowButtonClicked;
				view.TagItemClicked += TagViewTagItemClicked;
				// Rows alternate backgrounds by index: index 0 is transparent, index 1 gets the
				// configured alternating colour, and index 2 is transparent again.
				view.SetBackgroundColor(i % 2 == 0 ? global::Android.Graphics.Color.Transparent : _articleDetailConfig.TagAlternatingBackgroundColor.ToPlatformColor());

				_tagContainer.AddView(view);
			}
		}

		public void UnregisterEvents()
		{
			if (_tagContainer == null)
			{
				return;
			}

			// Children that are not tag rows are skipped; only rows added by AddTags carry these
			// subscriptions.
			for (var i = 0; i < _tagContainer.ChildCount; i++)
			{
				if (!(_tagContainer.GetChildAt(i) is TagContainerViewItem viewItem))
				{
					continue;
				}

				viewItem.FollowButtonClicked -= TagViewFollowButtonClicked;
				viewItem.TagItemClicked -= TagViewTagItemClicked;
			}
		}

		private void TagViewTagItemClicked(object sender, TagContainerItemClickedEventArgs e)
		{
			// The row's sender is passed on unchanged, so subscribers receive the
			// TagContainerViewItem rather than this container.
			TagItemClicked?.Invoke(sender, e);
		}

		private void TagViewFollowButtonClicked(object sender, TagContainerFollowClickedEventArgs e)
		{
			FollowButtonClicked?.Invoke(sender, e);
		}
	}
}
