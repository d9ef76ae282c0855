/*
 * Shows a header and a list of trending articles that load on demand. Initialize resolves the
 * controller, configuration and tracking dependencies from the app container. It then styles the
 * header, builds the title from a settings word and prepares a vertical RecyclerView. The first
 * OnDrawerOpened call subscribes to the controller's DataLoaded event and starts a load, and the
 * handler sets a new TrendingRecyclerAdapter holding the received articles. Dispose unsubscribes
 * and releases the list, doing this work once.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.UI;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public class TrendingArticlesView : RelativeLayout
    {
        private TrendingArticlesContainerController _trendingArticlesController;
        private IAndroidTrendingConfiguration _trendingConfiguration;
        private ITagParser _tagParser;
        private ISettingsService _settingsService;
        private ArticleDetailPagerController _articleDetailPagerController;
        private IAppConfig _appConfig;
        private IEventTracker _eventTracker;
        private NewsAppEventDataLayerFactory _dataLayerFactory;
        private RecyclerView _articleListRv;

        /// <summary>
        /// Set when a load is requested, not when data arrives, so a load that yields null data is
        /// not retried on later drawer openings.
        /// </summary>
        private bool _dataLoaded;
        /// <summary>
        /// Guards Dispose so that a second call skips unsubscribing and touching the already-null
        /// list.
        /// </summary>
        private bool _disposed;

        public TrendingArticlesView(Context context) : base(context)
        {
            Initialize();
        }

        public TrendingArticlesView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public TrendingArticlesView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        private void Initialize()
        {
            _trendingArticlesController = App.Container.Resolve<TrendingArticlesContainerController>();
            _trendingConfiguration = App.Container.Resolve<IAndroidTrendingConfiguration>();
            _tagParser = App.Container.Resolve<ITagParser>();
            _settingsService = App.Container.Resolve<ISettingsService>();
            _articleDetailPagerController = App.Container.Resolve<ArticleDetailPagerController>();
            _appConfig = App.Container.Resolve<IAppConfig>();
            _eventTracker = App.Container.Resolve<IEventTracker>();
            _dataLayerFactory = App.Container.Resolve<NewsAppEventDataLayerFactory>();

            SetBackgroundColor(_trendingConfiguration.ItemBackgroundColor.ToPlatformColor());

            var view = Inflate(Context, Resource.Layout.trending_articles_items, this);
            var headerTitleTextView = view.FindViewById<TextView>(Resource.Id.header_title);
            headerTitleTextView.Typeface = _trendingConfiguration.HeaderTitleFont.ToPlatformFont();
            // The TextSize property is interpreted in sp, unlike the explicit dip sizes used in
            // other views.
            headerTitleTextView.TextSize = _trendingConfiguration.HeaderTitleFont.Size;
            headerTitleTextView.SetBackgroundColor(_trendingConfiguration.HeaderBackgroundColor.ToPlatformColor());

            var titleResult = _settingsService.GetWord(WordIdentifier.MOST_READ_ARTICLES_TITLE, "TOP 10 MEEST GELEZEN");
            // The as-cast gives null when the parser returns anything other than a
            // SpannableString. In that case the raw word is shown in the single header colour
            // instead of the two-colour styled text.
            var title = _tagParser.CreatePlatformStringObject(titleResult, _trendingConfiguration.HeaderTitleSecondColor, _trendingConfiguration.HeaderTitleColor) as SpannableString;

            if (title != null)
            {
                headerTitleTextView.TextFormatted = title;
            }
            else
            {
                headerTitleTextView.Text = titleResult;
                headerTitleTextView.SetTextColor(_trendingConfiguration.HeaderTitleColor.ToPlatformColor());
            }

            _articleListRv = view.FindViewById<RecyclerView>(Resource.Id.trending_articles_rv);
            // A LinearLayoutManager built from a context alone lays items out vertically.
            _articleListRv.SetLayoutManager(new LinearLayoutManager(Context));
        }

        public void OnDrawerOpened()
        {
            if (!_dataLoaded)
            {
                _dataLoaded = true;
                // Subscribing before LoadData means an event raised during that call is still
                // received.
                _trendingArticlesController.DataLoaded += ArticlesLoadedEvent;
                _trendingArticlesController.LoadData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                // Removing a handler that was never added does nothing, so this also works if the
                // drawer was never opened.
                _trendingArticlesController.DataLoaded -= ArticlesLoadedEvent;
                _articleListRv.Dispose();
                _articleListRv = null;
            }

            base.Dispose(disposing);
        }

        private void ArticlesLoadedEvent(object sender, NewsApp.Events.DataLoadedEventArgs<TrendingArticlesOverviewViewModel> e)
        {
            // Null data leaves the list without an adapter.
            if (e.Data == null)
            {
                return;
            }

            // Each event creates a new adapter, which replaces any earlier one on the list.
            var adapter = new TrendingRecyclerAdapter(_articleDetailPagerController,
                _trendingConfiguration, _appConfig, _eventTracker, _dataLayerFactory);

            adapter.SetArticles(e.Data.Articles);

            _articleListRv.SetAdapter(adapter);
            _dataLoaded = true;
        }
    }
}
