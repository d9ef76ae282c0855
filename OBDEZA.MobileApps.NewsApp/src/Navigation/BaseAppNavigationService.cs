/*
 * Abstract base for the app's navigation services. It holds shared collaborators, raises
 * NavigationChanged and decides which URLs the app should handle itself. The constructor stores
 * the injected services and controllers but creates its own AppConfig, authentication, edition and
 * selection configuration objects. ShouldHandleUrl checks in a fixed order: about:blank, non-http
 * schemes, scribblelive embeds, and then separate rules for links inside and outside a web view.
 * Those last rules use ShouldRedirectToPaywall and LinkSupportedForOpeningInApp.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Parsers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Menu;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Navigation
{
public abstract class BaseAppNavigationService {
	public event EventHandler<NavigatedEventArgs> NavigationChanged;
	protected ArticleDetailIdUrlParser ArticleDetailUrlParser { get; }
	protected CityContainerController CityContainerController { get; }
	protected IMyNewsEditionConfiguration EditionConfiguration { get; }
	protected EditionsContainerController EditionController { get; }
	protected MySelectionOverviewContainerController MySelectionController { get; }
	protected IMySelectionSectionConfiguration MySelectionConfiguration { get; }
	protected MenuContainerController MenuController { get; }
	/// <summary>
	/// Maps each NavigationPage value to a page type, as passed to the constructor.
	/// </summary>
	protected Dictionary<NavigationPage, Type> RegisteredPages { get; }

	/// <summary>
	/// Publicly settable state for subclasses and callers; this class only stores it.
	/// </summary>
	public int CurrentChannelIndex { get; set; }
	public bool OpenedExternally { get; set; }
	protected IAppConfig AppConfig { get; }
	protected IJsonParser JsonParser { get; }
	protected IDispatchOnUIThread Dispatcher { get; }
	protected IAuthenticationService AuthenticationService { get; }
	protected ISettingsService SettingsService { get; }
	protected IAuthenticationConfiguration AuthenticationConfiguration { get; }
	protected IAuthenticatedRequestsConfiguration AuthenticatedRequestsConfiguration { get; }
	protected MenuItemViewModel CurrentSelectedAppMainMenuItem { get; set; }
	protected bool NavigatingChannels { get; set; }

	public bool ShouldRedirectToPaywall(string url) {
		return !string.IsNullOrEmpty(url) && AuthenticatedRequestsConfiguration.UrlsRedirectingToPaywall.Any(
			match => url.Contains(match));
	}
	
	protected bool LinkSupportedForOpeningInApp(string uri)
	{
		// A null or unparsable string is not supported.
		if (uri == null || !Uri.TryCreate(uri, UriKind.RelativeOrAbsolute, out var parsedUri))
		{
			return false;
		}

		// A host counts as supported when it equals a supported site or is a subdomain of one.
		foreach (var url in AppConfig.SupportedWebsiteUrls)
		{
			// The leading dot stops look-alike hosts from matching. With "example.com" configured,
			// "news.example.com" matches but "badexample.com" does not.
			if (parsedUri.Host.Equals(url, StringComparison.OrdinalIgnoreCase) || parsedUri.Host.EndsWith("." + url, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
		}

		return false;
	}

	protected BaseAppNavigationService(Dictionary<NavigationPage, Type> registeredPages,
		IDispatchOnUIThread dispatchOnUiThread, IJsonParser jsonParser,
		ISettingsService settingsService, IAuthenticationService authenticationService,
		CityContainerController cityContainerController, EditionsContainerController editionsContainerController,
		MySelectionOverviewContainerController mySelectionOverviewContainerController,
		MenuContainerController menuContainerController) {
		Dispatcher = dispatchOnUiThread;
		JsonParser = jsonParser;
		SettingsService = settingsService;
		AuthenticationService = authenticationService;
		AppConfig = new AppConfig();
		AuthenticatedRequestsConfiguration = new AuthenticatedRequestsConfiguration();
		AuthenticationConfiguration = new AuthenticationConfiguration();
		RegisteredPages = registeredPages;
		ArticleDetailUrlParser = new ArticleDetailIdUrlParser();
		CityContainerController = cityContainerController;
		EditionConfiguration = new MyNewsEditionConfiguration();
		EditionController = editionsContainerController;
		MySelectionController = mySelectionOverviewContainerController;
		MySelectionConfiguration = new MySelectionSectionConfiguration();
		MenuController = menuContainerController;
	}

	protected virtual void OnNavigationChanged(NavigatedEventArgs e)
	{
		// The delegate is copied to a local so that a handler removed between the null check and
		// the call cannot cause a null invocation.
		var navigationChanged = NavigationChanged;
		navigationChanged?.Invoke(this, e);
	}

	/// <summary>
	/// url must not be null, since it is used before any null check. It returns true when the app
	/// should take over loading the URL.
	/// </summary>
	public bool ShouldHandleUrl(bool isAlreadyInWebView, string url)
	{
		//valid pages to stop schemes other than url trying to get into webview e.g. about:blank
		if (url.Equals("about:blank"))
		{
			return false;
		}

		//pass on any loading that isn't from the http scheme.
		var isHttp = url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
		if (!isHttp)
		{
			return true;
		}

		//don't load anything from scribblelive
		if (string.IsNullOrWhiteSpace(url) || url.Contains("embed.scribblelive.com"))
		{
			return false;
		}

		// Inside a web view, only "/cnt/" paths and paywall URLs are handled.
		if (isAlreadyInWebView)
		{
			return url.Contains("/cnt/") || ShouldRedirectToPaywall(url);
		}

		// Outside a web view, links to supported hosts or paywall URLs are handled.
		return LinkSupportedForOpeningInApp(url) || ShouldRedirectToPaywall(url);
	}
}
}
