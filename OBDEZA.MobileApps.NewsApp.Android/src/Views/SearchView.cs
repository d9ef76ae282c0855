/*
 * A search bar built from an inflated layout that holds a SearchEditText, styled from the menu
 * configuration and a localised placeholder. Editor, text and focus handlers are attached when the
 * view joins a window and removed when it leaves, and each forwards to a public event. Submitting
 * a non-empty query raises SearchButtonClicked. Unless IgnoreSearchButtonClick is set, it then
 * runs a matching cheat code, or else clears the field, tracks the search and navigates to the
 * search page with the query. The keyboard is hidden after a submission, and on focus loss when no
 * KeyboardListener objects.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using Java.Lang;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Listeners;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using AndroidX.Core.Content;
using AndroidX.Core.Graphics.Drawable;
using OBDEZA.MobileApps.NewsApp.Menu;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using WordIdentifier = OBDEZA.MobileApps.Services.Configuration.WordIdentifier;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class SearchView : FrameLayout
	{
		private ISettingsService _settingsService;
		private IMenuConfiguration _menuConfig;
		private IEventTracker _eventTracker;
		private ICheatCodeService _cheatCodeService;
		private SearchEditText _searchText;
		private View _searchView;
		private NavigationService _navigationService;
		private NewsAppEventDataLayerFactory _dataLayerFactory;
		/// <summary>
		/// Held as a weak reference; once its target is gone SetIconTint returns without changing
		/// anything.
		/// </summary>
		private WeakReference<Context> _context;

		public ISearchKeyboardListener KeyboardListener { get; set; }
		public event EventHandler<SearchEventArgs> SearchTextUpdatedHandler;
		public event EventHandler<SearchFocusChangedEventArgs> SearchFocusChanged;
		public event EventHandler<SearchEventArgs> SearchButtonClicked;
		
		public bool IgnoreSearchButtonClick { get; set; }

		public string SearchHint
		{
			get { return _searchText.Hint; }
			set { _searchText.Hint = value; }
		}

		public SearchView(Context context) : base(context)
		{
			Initialize(context);
		}

		public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context);
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. No Context is passed, so the
		/// application context is used.
		/// </summary>
		public SearchView(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) :base(handle, transfer)
		{
			Initialize(global::Android.App.Application.Context);
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			// Paired with the removals in OnDetachedFromWindow, so each attach adds exactly one
			// subscription per event.
			_searchText.EditorAction += SearchAction;
			_searchText.TextChanged += SearchTextChanged;
			_searchText.FocusChange += OnSearchFocussedChanged;
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			_searchText.EditorAction -= SearchAction;
			_searchText.TextChanged -= SearchTextChanged;
			_searchText.FocusChange -= OnSearchFocussedChanged;
		}

		private void Initialize(Context context)
		{
			_settingsService = App.Container.Resolve<ISettingsService>();
			_menuConfig = App.Container.Resolve<IMenuConfiguration>();
            _navigationService = App.Container.Resolve<NavigationService>();
            _eventTracker = App.Container.Resolve<IEventTracker>();
            _dataLayerFactory = App.Container.Resolve<NewsAppEventDataLayerFactory>();
			// Optional: if no cheat-code service is registered the field stays null, and
			// HandleSearchAction checks for that.
			_cheatCodeService = App.Container.ResolveOptional<ICheatCodeService>();

			_searchView = Inflate(Context, Resource.Layout.search_view, this);

			_searchText = _searchView.FindViewById<SearchEditText>(Resource.Id.EditTextSearch);
			_searchText.SetBackgroundColor(Color.Transparent);

			_context = new WeakReference<Context>(context);
			
			var layout = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			LayoutParameters = layout;

			_searchText.Typeface = _menuConfig.SearchBarTextFont.ToPlatformFont();
			_searchText.TextSize = _menuConfig.SearchBarTextFont.Size;
			// Localised placeholder, with "Zoeken" passed as the default.
			_searchText.Hint = _settingsService.GetWord(WordIdentifier.SearchPlaceholder, "Zoeken");
			_searchText.SetHintTextColor(Color.Gray);
		}

		public void SetIconTint(Color color)
		{
			if (!_context.TryGetTarget(out var context))
			{
				return;
			}
			var drawable = ContextCompat.GetDrawable(context, Resource.Drawable.ic_search);
			// Wrapped before tinting so DrawableCompat can apply the tint; the result is set as
			// the start drawable of the text field.
			drawable = DrawableCompat.Wrap(drawable);
			DrawableCompat.SetTint(drawable, (int)color);
			_searchText.SetCompoundDrawablesWithIntrinsicBounds(drawable, null, null, null);
		}

		public void SetTextColor(Color color)
		{
			_searchText.SetTextColor(color);
			_searchText.SetHintTextColor(color);
		}

		public void SetText(string text)
		{
			_searchText.Text = text;
		}

		public string GetText()
		{
			return _searchText.Text;
		}

		public void FocusSearchView()
		{
			_searchText.RequestFocus();
		}

		public void ClearSearchText()
		{
			_searchText.Text = string.Empty;
		}

		private void SearchAction(object sender, TextView.EditorActionEventArgs e)
		{
			// && binds tighter than ||, so this returns when the action is neither Search nor
			// Unspecified, or when the field is empty. For example, Done with text returns, and
			// Search with empty text also returns.
			if (e.ActionId != ImeAction.Search &&
				e.ActionId != ImeAction.Unspecified ||
				string.IsNullOrEmpty(_searchText.Text))
			{
				return;
			}

			// Listeners are told even when IgnoreSearchButtonClick is set, which lets them handle
			// the search themselves.
			SearchButtonClicked?.Invoke(this, new SearchEventArgs(_searchText.Text));

			if (!IgnoreSearchButtonClick)
			{
				HandleSearchAction(_searchText.Text);
			}
			
			_searchText.HideKeyboard(Context);
		}
		
		private void HandleSearchAction(string searchText)
		{
			// A matching cheat code takes the place of the normal search: its action runs, and the
			// text is not cleared, tracked or used for navigation.
			if (_cheatCodeService != null &&
				_cheatCodeService.TryTriggerCheatCode(searchText, out var action))
			{
				action?.Invoke();
			}
			else
			{
				// Clearing the field first is harmless because the query was already passed in as
				// searchText.
				ClearSearchText();
				
				// Tracking is started and not awaited, so navigation does not wait for it.
				_eventTracker.Track(_dataLayerFactory.CreateMenuItemEventDataLayer("Search")).Forget();
                _navigationService.NavigateTo(global::OBDEZA.MobileApps.NewsApp.Navigation.NavigationPage.Search, searchText);
            }
		}

		private void SearchTextChanged(object sender, TextChangedEventArgs e)
		{
			// The cancel button is shown only while the field holds text.
			_searchText.ToggleCancelButton(!string.IsNullOrEmpty(_searchText.Text));
			SearchTextUpdatedHandler?.Invoke(this, new SearchEventArgs(_searchText.Text));
		}

		private void OnSearchFocussedChanged(object sender, FocusChangeEventArgs e)
		{
			// Only focus loss hides the keyboard, and only when no listener is set or the
			// listener's ShouldHideKeyboard allows it.
			if (!e.HasFocus &&
				(KeyboardListener == null || KeyboardListener.ShouldHideKeyboard))
			{
				_searchText.HideKeyboard(Context);
			}

			SearchFocusChanged?.Invoke(this, new SearchFocusChangedEventArgs(e.HasFocus));
		}

		private bool _disposed;

		protected override void Dispose(bool disposing)
		{
			// The _disposed flag releases the views once and drops the listener reference.
			if (disposing && !_disposed)
			{
				_disposed = true;
				_searchView?.Dispose();
				_searchView = null;
				_searchText?.Dispose();
				_searchText = null;
				KeyboardListener = null;
			}

			base.Dispose(disposing);
		}
	}
}
