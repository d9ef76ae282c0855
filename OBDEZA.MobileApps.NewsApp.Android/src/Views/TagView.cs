/*
 * Shows one article tag as a label. For logged-in users with personalised tags enabled, it also
 * shows a plus or minus icon that updates the tag in a selector's cache. SetTag stores the tag and
 * an optional selector id, then restyles the view from the article-detail and personalised-news
 * configuration. Click handlers are attached when the view joins a window and removed when it
 * leaves. Tapping the text navigates to the tag; tapping the icon updates the cache, refreshes the
 * icon and shows a snackbar.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using Java.Lang;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class TagView : global::Android.Widget.FrameLayout
	{
		private IAndroidArticleDetailConfiguration _articleDetailConfig;
		private IPersonalisedNewsConfiguration _personalisedNewsConfiguration;
		private IAuthenticationController _authController;
		private ITagManager _tagManager;
		private NavigationService _navigationService;
		private global::OBDEZA.MobileApps.Services.Configuration.ISettingsService _settingsService;

		private TagViewModel _tag;
		private global::Android.Widget.TextView _tagTextView;
		private global::Android.Widget.ImageView _tagIconView;
		private global::Android.Widget.LinearLayout _linearLayoutTagText;

		/// <summary>
		/// Null means no selector; the icon is then neither styled nor acted on when clicked.
		/// </summary>
		private Guid? _selectorId;

		public TagView(Context context) : base(context)
		{
			Initialize();
		}

		public TagView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		private void Initialize()
		{
			_articleDetailConfig = App.Container.Resolve<IAndroidArticleDetailConfiguration>();
			_personalisedNewsConfiguration = App.Container.Resolve<IPersonalisedNewsConfiguration>();
			_navigationService = App.Container.Resolve<NavigationService>();
			_tagManager = App.Container.Resolve<ITagManager>();
			_authController = App.Container.Resolve<IAuthenticationController>();
            _settingsService = App.Container.Resolve<global::OBDEZA.MobileApps.Services.Configuration.ISettingsService>();

            var view = Inflate(Context, Resource.Layout.tag_view, this);

			_tagTextView = view.FindViewById<global::Android.Widget.TextView>(Resource.Id.TagTextView);
			// The layout may lack the icon view, so later code checks this field for null.
			_tagIconView = view.FindViewById<global::Android.Widget.ImageView>(Resource.Id.TagIconView);
			_linearLayoutTagText = view.FindViewById<global::Android.Widget.LinearLayout>(Resource.Id.LinearLayoutTagText);
		}

		public void SetTag(TagViewModel tag, Guid? selectorId = null)
		{
			_tag = tag;
			_selectorId = selectorId;
			
			FormatTextView();
		}

		private void FormatTextView()
		{
			_tagTextView.Typeface = _articleDetailConfig.TagFont.ToPlatformFont();
			_tagTextView.TextSize = _articleDetailConfig.TagFont.Size;

			// Formatted mode hands the name and the integer font size to AddBulletToTagView.
			// Otherwise the name is set as plain text, with all caps taken from configuration.
			if (_articleDetailConfig.ShowTagsAsFormattedText)
			{
				_tagTextView.AddBulletToTagView(_tag.Name, (int)_articleDetailConfig.TagFont.Size);
			}
			else
			{
				_tagTextView.Text = _tag.Name;
				_tagTextView.SetAllCaps(_articleDetailConfig.TagTextAllCaps);
            }

            // The icon branch needs all four conditions: a logged-in account, personalised tags
            // enabled, an icon view in the layout and a selector id. Failing any one gives the tag
            // background drawable with TagColor instead.
            if (_authController.IsAccountLoggedIn &&
				_personalisedNewsConfiguration.EnablePersonalisedTags &&
				_tagIconView != null &&
				_selectorId.HasValue)
			{
				_tagTextView.SetTextColor(_personalisedNewsConfiguration.ArticleDetailTagColor.ToPlatformColor());
				SetTagIcon();
				_tagIconView.Visibility = ViewStates.Visible;
			}
			else
			{
				_linearLayoutTagText.SetBackgroundResource(Resource.Drawable.tag_view_background);
				_tagTextView.SetTextColor(_articleDetailConfig.TagColor.ToPlatformColor());
			}
		}

		private void SetTagIcon()
		{
			// Minus when the tag is already preselected, plus otherwise.
			var icon = _tag.IsPreSelected ? Resource.Drawable.ic_tag_minus : Resource.Drawable.ic_tag_plus;
			var shape = new PaintDrawable
			{
				Paint =
				{
					Color = _personalisedNewsConfiguration.ArticleDetailTagColor.ToPlatformColor()
				}
			};

			// Radii come as x/y pairs in the order top-left, top-right, bottom-right, bottom-left.
			// Here 100 goes on top-left and bottom-left and 0 on the right, so only the left side
			// is rounded.
			shape.SetCornerRadii(new float[]{100,100,0,0,0,0,100,100});

			_tagIconView.Background = shape;
			_tagIconView.SetImageResource(icon);
			// The shape is filled with the tag colour and the glyph is tinted with the background
			// colour, so the icon appears in reverse colours next to the text.
			_tagIconView.SetColorFilter(_personalisedNewsConfiguration.ArticleDetailTagBackgroundColor.ToPlatformColor());
		}

		void TagTextClick(object sender, EventArgs e)
		{
			if (_tag != null)
			{
				_navigationService.NavigateToTag(_tag);
			}
		}

		private async void TagIconClick(object sender, EventArgs e)
		{
			// Uses the same guard as the icon branch: without a tag or a selector id, a click does
			// nothing.
			if (_tag == null || !_selectorId.HasValue)
			{
				return;
			}
			
			await _tagManager.AddOrUpdateTagToSelectorCache(_tag, _selectorId.Value);
			// Runs after the cache update completes, so the icon and the message both read
			// IsPreSelected as it stands after the update.
			SetTagIcon();

			var wordIdentifier = _tag.IsPreSelected
				? global::OBDEZA.MobileApps.Services.Configuration.WordIdentifier.TagAddedToCache
				: global::OBDEZA.MobileApps.Services.Configuration.WordIdentifier.TagRemovedFromCache;

			// The localised word is used as a format string, with the tag name as its only
			// argument.
			SnackbarHelper.ShowLegacyTagSnackBar(string.Format(_settingsService.GetWord(wordIdentifier), _tag.Name),
				_tag.IsPreSelected);
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();

			_tagTextView.Click += TagTextClick;

			if (_tagIconView != null)
			{
				_tagIconView.Click += TagIconClick;
			}
		}

		protected override void OnDetachedFromWindow()
		{
			_tagTextView.Click -= TagTextClick;

			if (_tagIconView != null)
			{
				_tagIconView.Click -= TagIconClick;
			}

			base.OnDetachedFromWindow();
		}


		private bool _disposed;

		protected override void Dispose(bool disposing)
		{
			// The _disposed flag makes repeated calls release the three child views only once.
			if (disposing && !_disposed)
			{
				_disposed = true;
				_tagTextView?.Dispose();
				_tagTextView = null;
				_tagIconView?.Dispose();
				_tagIconView = null;
				_linearLayoutTagText?.Dispose();
				_linearLayoutTagText = null;
			}

			base.Dispose(disposing);
		}
	}
}
