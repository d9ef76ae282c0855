/*
 * Shows a paywall panel with a title, a subline, a subscribe button and a login prompt with its
 * button, taking texts from the settings service and fonts from the paywall configuration.
 * Initialize resolves its services from the app container, fills and styles the controls, and
 * hides controls as settings and login state require. Taps are wired only while the view is
 * attached: login opens the login page, and subscribe opens a subscribe URL built with the brand
 * name and the current article's app path.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Network;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class TripleAPaywallView : FrameLayout
	{
		private IAuthenticationController _authController;
		private ISettingsService _settingsService;
		private NavigationService _navigationService;
		private ITripleAConfig _tripleAConfig;
		private IAppConfig _appConfig;

		private TextView _loginText;
		private TextView _titleText;
		private TextView _sublineText;
		private Button _loginButton;
		private Button _subscribeButton;
		/// <summary>
		/// Must be set before the subscribe button is tapped, since SubscribeButtonClicked reads
		/// its DataLayer without a null check.
		/// </summary>
		public ArticleDetailViewModel CurrentArticle { private get; set; }

		public TripleAPaywallView(Context context) : base(context)
		{
			Initialize();
		}

		public TripleAPaywallView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public TripleAPaywallView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		private void Initialize()
		{
			_navigationService = App.Container.Resolve<NavigationService>();
			_tripleAConfig = App.Container.Resolve<ITripleAConfig>();
			_authController = App.Container.Resolve<IAuthenticationController>();
			_settingsService = App.Container.Resolve<ISettingsService>();
			_appConfig = App.Container.Resolve<IAppConfig>();

			Inflate(Context, Resource.Layout.triplea_paywall, this);

			_titleText = FindViewById<TextView>(Resource.Id.textview_title);
			// The null-conditional keeps a missing title word from throwing; in that case the
			// title Text is set to null.
			_titleText.Text = _settingsService.GetWord(WordIdentifier.TripleAPaywallTitle)?.ToUpper();
			_titleText.Typeface = _tripleAConfig.TitleFont.ToPlatformFont();

			_sublineText = FindViewById<TextView>(Resource.Id.textview_subline);
			_sublineText.Text = _settingsService.GetWord(WordIdentifier.TripleAPaywallSubline);
			_sublineText.Typeface = _tripleAConfig.TextFont.ToPlatformFont();

			_subscribeButton = FindViewById<Button>(Resource.Id.button_subscribe);
			_subscribeButton.Text = _settingsService.GetWord(WordIdentifier.Subscribe);
			_subscribeButton.Typeface = _tripleAConfig.ButtonFont.ToPlatformFont();

			_loginText = FindViewById<TextView>(Resource.Id.textview_login);
			_loginText.Text = _settingsService.GetWord(WordIdentifier.TripleAPaywallLogin);
			_loginText.Typeface = _tripleAConfig.SmallTextFont.ToPlatformFont();

			_loginButton = FindViewById<Button>(Resource.Id.button_login);
			_loginButton.Text = _settingsService.GetWord(WordIdentifier.Login);
			_loginButton.Typeface = _tripleAConfig.ButtonFont.ToPlatformFont();

			// One setting hides both the subscribe button and the login prompt text; the login
			// button is not affected.
			var hideSubscribeControls = _settingsService.IsTripleAPaywallSubscribeButtonHidden();
			_subscribeButton.Visibility = hideSubscribeControls ? ViewStates.Gone : ViewStates.Visible;
			_loginText.Visibility = hideSubscribeControls ? ViewStates.Gone : ViewStates.Visible;

			// Runs after the visibility settings above, so a logged-in account also loses the
			// login text and button. Nothing calls it later, so a login after construction does
			// not update the panel.
			UpdateStatus();
		}

		private void LoginButtonClicked(object sender, EventArgs e)
		{
			_navigationService.NavigateTo(NavigationPage.Login, "CloseOnLogin");
		}

		private void SubscribeButtonClicked(object sender, EventArgs e)
		{
			// The subscribe URL comes from a setting and is extended with an internal-link header
			// and paywall attributes: the short brand name and the article's page_apppath data
			// layer value.
			var queryString = new QueryStringBuilder(_settingsService.GetSetting<string>(SettingIdentifier.TripleASubscribeURL))
				.AddHeaderForInternalLink()
				.AddPaywallAttributes(_appConfig.ShortBrandName, CurrentArticle.DataLayer["page_apppath"]);
			_navigationService.NavigateTo(queryString.ToString(), false);
		}

		private void UpdateStatus()
		{
			// Only hides controls; it never makes the login controls visible again.
			if (_authController.IsAccountLoggedIn)
			{
				_loginText.Visibility = ViewStates.Gone;
				_loginButton.Visibility = ViewStates.Gone;
			}
		}

		protected override void OnAttachedToWindow()
		{
			_loginButton.Click += LoginButtonClicked;
			_subscribeButton.Click += SubscribeButtonClicked;
			base.OnAttachedToWindow();
		}

		protected override void OnDetachedFromWindow()
		{
			_loginButton.Click -= LoginButtonClicked;
			_subscribeButton.Click -= SubscribeButtonClicked;
			base.OnDetachedFromWindow();
		}
	}
}
