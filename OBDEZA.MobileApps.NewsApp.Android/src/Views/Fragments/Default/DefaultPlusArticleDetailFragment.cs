/*
 * Article detail page for paid content that decides, from the article status, whether to show
 * soft-porous banners, an inline paywall web view, or a modal login or metering screen. A change
 * to visible, a full-data refresh and scrolling past a set offset are the triggers. The inline
 * wall loads once for each refresh, and each modal is shown once for each fragment instance. Login
 * and metering provider events are subscribed between OnResume and OnPause, and a metering
 * confirmation reloads the article with unlocking requested. Wall URLs are fetched asynchronously,
 * and the web view and login screen are then handled on the UI thread through the dispatcher.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Models;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments.Default
{
  public class DefaultPlusArticleDetailFragment : BaseArticleDetailFragment
  {
    private readonly IDispatchOnUIThread _dispatcher;
    private readonly IPlatformLoginProvider _loginProvider;
    private readonly IPlatformMeteringProvider _meteringProvider;
    private readonly ISettingsService _settingsService;

    /// <summary>
    /// These flags keep each modal to a single showing for the lifetime of this fragment instance;
    /// nothing resets them.
    /// </summary>
    private bool _porousShownBefore;
    private bool _loginModalShownBefore;

    /// <summary>
    /// _shouldLoadWall blocks further scroll-triggered modal attempts once one has passed its
    /// guards; _loadedInline stops the inline wall from loading twice until the next full-data
    /// refresh; _softPorousArticleLoaded keeps the soft-porous unlock reload to one request.
    /// </summary>
    private bool _shouldLoadWall;
    private bool _loadedInline;
    private bool _softPorousArticleLoaded;

    public override bool UserVisibleHint
    {
      get => base.UserVisibleHint;
      set
      {
        // Hiding only updates the base value; becoming visible retries the inline wall and the
        // soft-porous unlock, because both require a visible page and may have been skipped while
        // the page was off-screen.
        base.UserVisibleHint = value;
        if (!value)
        {
          return;
        }
        // Not awaited; SetupInlineWall checks its own guards, so repeated calls return early once
        // the wall is loaded.
        SetupInlineWall(ArticleDetailController.Data).Forget();

        if (ShouldLoadSoftPorousArticle)
        {
          LoadSoftPorousArticle();
        }
      }
    }

    /// <summary>
    /// Once LoadSoftPorousArticle sets _softPorousArticleLoaded this stays false for the rest of
    /// the fragment's life.
    /// </summary>
    private bool ShouldLoadSoftPorousArticle =>
      AuthController.PorousType == PorousType.SoftPorous &&
      ArticleLoaded &&
      UserVisibleHint &&
      !_softPorousArticleLoaded;

    /// <summary>
    /// Resolved in the constructor, so LifetimeScope must be usable before any lifecycle callback
    /// runs.
    /// </summary>
    public DefaultPlusArticleDetailFragment()
    {
      _loginProvider = LifetimeScope.Resolve<IPlatformLoginProvider>();
      _meteringProvider = LifetimeScope.Resolve<IPlatformMeteringProvider>();
      _dispatcher = LifetimeScope.Resolve<IDispatchOnUIThread>();
      _settingsService = LifetimeScope.Resolve<ISettingsService>();
    }

    public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      InflatedView = inflater.Inflate(Resource.Layout.fragment_default_plus_articledetail, container, false);
      return InflatedView;
    }

    public override void OnResume()
    {
      // Pairs with UnregisterEvents in OnPause, so the handlers are never attached twice and are
      // detached while the page is paused.
      RegisterEvents();
      base.OnResume();
    }

    private void RegisterEvents()
    {
      _loginProvider.OpenInAppBrowser += ShowLogin;
      _meteringProvider.Cancel += MeteringProviderOnCancel;
      _meteringProvider.Confirm += MeteringProviderOnConfirm;
    }

    private void UnregisterEvents()
    {
      _loginProvider.OpenInAppBrowser -= ShowLogin;
      _meteringProvider.Cancel -= MeteringProviderOnCancel;
      _meteringProvider.Confirm -= MeteringProviderOnConfirm;
    }

    private void MeteringProviderOnConfirm(object sender, EventArgs e)
    {
      // The unlock flag must be set before LoadData so the fetch that LoadData starts sees it;
      // tracking is then marked to fire after the reload.
      ArticleDetailController.ShouldUnlockArticleOnNextFetch = true;
      ArticleDetailController.LoadData(ArticleDetailController.Data.ArticleId);
      TrackingShouldFireAfterArticleReload = true;
    }

    private void MeteringProviderOnCancel(object sender, EventArgs e)
    {
    }

    public override void OnPause()
    {
      UnregisterEvents();
      base.OnPause();
    }

    protected override void RefreshWithFullData()
    {
      // For a soft-porous article that is not yet unlocked, the refresh only starts the unlocking
      // reload and skips rendering; when that reload refreshes again, the flag is set and the
      // normal path runs.
      if (ShouldLoadSoftPorousArticle)
      {
        LoadSoftPorousArticle();
        return;
      }
      base.RefreshWithFullData();
      // Reset after the base refresh so that SetupInlineWall, reached through RenderPorousViews
      // for walled statuses, loads the wall again for the new data.
      _loadedInline = false;
      RenderPorousViews();
    }

    private void RenderPorousViews()
    {
      // FreeArticle shows the three soft-porous views and tracks a soft-porous view; PorousArticle
      // and TrailWall hide them and show the inline web view; every other status hides all four.
      switch (CurrentArticle.ArticleStatus)
      {
        case ArticleDetailStatus.FreeArticle:
          InlineWallWebView.Visibility = ViewStates.Gone;
          SoftPorousBanner.Visibility = ViewStates.Visible;
          SoftPorousView.Visibility = ViewStates.Visible;
          SoftPorousTopBanner.Visibility = ViewStates.Visible;
          EventTracker.Track(DataLayerFactory.CreateSoftPorousViewDataLayer(CurrentArticle.ArticleId));
          break;
        case ArticleDetailStatus.PorousArticle:
        case ArticleDetailStatus.TrailWall:
          InlineWallWebView.Visibility = ViewStates.Visible;
          SoftPorousBanner.Visibility = ViewStates.Gone;
          SoftPorousView.Visibility = ViewStates.Gone;
          SoftPorousTopBanner.Visibility = ViewStates.Gone;
          SetupInlineWall(CurrentArticle).Forget();
          break;
        default:
          InlineWallWebView.Visibility = ViewStates.Gone;
          SoftPorousBanner.Visibility = ViewStates.Gone;
          SoftPorousView.Visibility = ViewStates.Gone;
          SoftPorousTopBanner.Visibility = ViewStates.Gone;
          break;
      }
    }

    protected override void OnArticleScrolledToSpecificOffset()
    {
      // Any earlier modal attempt or shown modal stops a new one, so scrolling past the offset
      // opens a modal at most once.
      if (_shouldLoadWall || _loginModalShownBefore || _porousShownBefore)
      {
        return;
      }

      ShowModalWall().Forget();
    }

    private async Task SetupInlineWall(ArticleDetailViewModel viewModel)
    {
      // Skips when the wall is already loaded, the page is hidden or not yet loaded, or the status
      // is Regular or FreeArticle.
      if (_loadedInline ||
          !UserVisibleHint ||
          !ArticleLoaded ||
          viewModel.ArticleStatus == ArticleDetailStatus.Regular ||
          viewModel.ArticleStatus == ArticleDetailStatus.FreeArticle)
      {
        return;
      }

      // In this case the wall view is hidden and _loadedInline stays false, so later calls come
      // back here and hide it again.
      if (AppConfig.IsDRALEVAN && _settingsService.IsSuperSecretModeEnabled())
      {
        InlineWallWebView.Visibility = ViewStates.Gone;
        return;
      }

      // Set before awaiting, so a second call that arrives while the URL is being fetched returns
      // at the first guard.
      _loadedInline = true;

      if (viewModel.ArticleStatus == ArticleDetailStatus.PorousArticle)
      {
        // ConfigureAwait(false) lets the rest run off the UI thread, which is why the web view is
        // loaded through the dispatcher.
        var porousUrl = await AuthController.BuildSubscriptionUrl(viewModel.ArticleId, viewModel.ArticleHash, false)
                                            .ConfigureAwait(false);
        _dispatcher.BeginInvoke(() => { LoadPorousPage(porousUrl); });
      }
      else if (viewModel.ArticleStatus == ArticleDetailStatus.TrailWall)
      {
        var paywallUrl = await AuthController.GetPayWallUrl(viewModel.ArticleId).ConfigureAwait(false);
        _dispatcher.BeginInvoke(() => { LoadLoginPage(paywallUrl); });
      }
    }

    private void LoadSoftPorousArticle()
    {
      // The guard is repeated because both UserVisibleHint and RefreshWithFullData call this
      // method.
      if (!ShouldLoadSoftPorousArticle)
      {
        return;
      }

      // Marked before the reload is requested, so the refresh that follows falls through to normal
      // rendering.
      _softPorousArticleLoaded = true;
      ArticleDetailController.ShouldUnlockArticleOnNextFetch = true;
      ArticleDetailController.LoadData(CurrentArticle.ArticleId);
    }

    private void ShowLogin(object sender, string args)
    {
      // The URL the login provider asks to open is extended with the current article id before the
      // login screen is shown.
      ShowLoginModal(args.AddArticleIdToUrl(CurrentArticle.ArticleId));
    }

    private void ShowLoginModal(string url)
    {
      // The activity class depends on AppConstants.IsTALDAVEX; request code 100 is also used by
      // the metering modal, so results from both arrive with the same code.
      var intent = new global::Android.Content.Intent(Context, AppConstants.IsTALDAVEX ? typeof(Android.Views.Activity.LoginTripleAActivity) : typeof(Android.Views.Activity.LoginActivity));
      intent.PutExtra("com.valnerio.loginactivity.url", url);
      StartActivityForResult(intent, 100);
    }

    private void ShowPorousModal()
    {
      var intent = new global::Android.Content.Intent(Context, typeof(Android.Views.Activity.MeteringActivity));
      // The null-conditional access means that when there is no article the extras are null
      // instead of throwing.
      intent.PutExtra("com.valnerio.meteringactivity.articleid", CurrentArticle?.ArticleId);
      intent.PutExtra("com.valnerio.meteringactivity.articlehash", CurrentArticle?.ArticleHash);
      StartActivityForResult(intent, 100);
    }

    private async Task ShowModalWall()
    {
      // The same status exclusions as the inline wall, but with no check for an earlier modal
      // attempt; that check is made by the caller.
      if (!ArticleLoaded ||
          !UserVisibleHint ||
          CurrentArticle.ArticleStatus == ArticleDetailStatus.Regular ||
          CurrentArticle.ArticleStatus == ArticleDetailStatus.FreeArticle)
      {
        return;
      }

      // Set before the URL fetch, so even when the paywall URL comes back empty, no further scroll
      // attempts are made.
      _shouldLoadWall = true;

      switch (CurrentArticle.ArticleStatus)
      {
        case ArticleDetailStatus.PorousArticle:
          if (!_porousShownBefore)
          {
            ShowPorousModal();
            _porousShownBefore = true;
          }
          break;
        case ArticleDetailStatus.TrailWall:
          if (!_loginModalShownBefore)
          {
            var url = await AuthController.GetModalPayWallUrl(CurrentArticle.ArticleId)
                                          .ConfigureAwait(false);
            // An empty URL leaves _loginModalShownBefore false, but _shouldLoadWall already blocks
            // another scroll-triggered attempt.
            if (string.IsNullOrEmpty(url))
            {
              return;
            }
            _dispatcher.BeginInvoke(() =>
            {
              ShowLoginModal(url);
              // Recorded inside the UI-thread callback, after the login activity has been started.
              _loginModalShownBefore = true;
            });
          }
          break;
      }
    }

    private void LoadLoginPage(string url)
    {
      // The dispatched call can run after the view has been torn down, so a disposed or null web
      // view is skipped.
      if (InlineWallWebView.IsDisposedOrNull())
      {
        return;
      }
      // The web client and JavaScript bridges come from the login provider so the page can call
      // back into it; LoadPorousPage does the same with the metering provider.
      InlineWallWebView.SetWebViewClient(_loginProvider.WebClient);
      InlineWallWebView.AddJavascriptInterfaces(_loginProvider.Bridges);
      InlineWallWebView.SetAppWebPreferences();
      InlineWallWebView.LoadUrl(url);
    }

    private void LoadPorousPage(string url)
    {
      if (InlineWallWebView.IsDisposedOrNull())
      {
        return;
      }
      InlineWallWebView.SetWebViewClient(_meteringProvider.WebClient);
      InlineWallWebView.AddJavascriptInterfaces(_meteringProvider.Bridges);
      InlineWallWebView.SetAppWebPreferences();
      InlineWallWebView.LoadUrl(url);
    }
  }
}
