/*
 * Drives a home-screen widget that lists either the most-read or the highlighted articles, chosen
 * by the widget configuration. OnUpdate first asks LoadData to refresh the cached article list if
 * it is missing or older than thirty minutes, then binds every widget instance to
 * NewsAppWidgetRemoteViewsService and sets a shared click template. The refresh ends in a
 * DataLoaded handler that writes the articles as JSON and a timestamp to the settings store and
 * tells the widgets to reload their rows. A click comes back through OnReceive with the article
 * list and position in its extras, shows a spinner, opens the article pager and then rebinds the
 * widgets.
 */
using System;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.NativeWidget;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using NewsAppConfig = OBDEZA.MobileApps.NewsApp.Models.Configs;

namespace OBDEZA.MobileApps.NewsApp.Android.AppWidget
{
    [BroadcastReceiver(Label = "Meest gelezen")]
    [IntentFilter(new[] { "com.valnerio.mobileapps.newsapp.DATA_LOADED", "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/app_widget_info")]
    public class NewsAppWidgetProvider : AppWidgetProvider
    {
        // The controllers, parser and configuration below are created or resolved on first use
        // through their properties, so App.Container is only touched once a member actually needs
        // it.
        private INativeWidgetConfiguration _widgetConfig;
        private TrendingArticlesContainerController _trendingArticlesController;
        private HighlightsContainerController _highlightsController;
        private ArticleDetailPagerController _pagerController;
        private IJsonParser _jsonParser;
        private DateTime? _lastUpdate;

        private INativeWidgetConfiguration WidgetConfig => _widgetConfig ?? (_widgetConfig = new NewsAppConfig.NativeWidgetConfiguration());
        private TrendingArticlesContainerController TrendingArticlesController => _trendingArticlesController ?? (_trendingArticlesController = App.Container.Resolve<TrendingArticlesContainerController>());
        private HighlightsContainerController HighLightsController => _highlightsController ?? (_highlightsController = App.Container.Resolve<HighlightsContainerController>());
        private ArticleDetailPagerController PagerController => _pagerController ?? (_pagerController = App.Container.Resolve<ArticleDetailPagerController>());
        private IJsonParser JsonParser => _jsonParser ?? (_jsonParser = App.Container.Resolve<IJsonParser>());
        // Lazily read from the settings store as ticks and cached in memory. When nothing was
        // stored, the default of 0 ticks gives DateTime.MinValue, so the thirty-minute check in
        // LoadData always triggers a reload.
        private DateTime LastUpdate
        {
            get
            {
                if (!_lastUpdate.HasValue)
                {
                    var ticks = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("com.valnerio.mobileapps.newsapp.widget.lastupdate", 0L);
                    _lastUpdate = new DateTime(ticks);
                }
                return _lastUpdate.Value;
            }
            set => _lastUpdate = value;
        }

        public override void OnEnabled(Context context)
        {
            StoreTrackEvent("App widget enabled");

            base.OnEnabled(context);
        }

        // Runs for the standard update broadcast and again after an article click. It starts a
        // possibly asynchronous data refresh and binds the list views right away, so the rows at
        // first show whatever JSON is already cached.
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            LoadData();

            for (int i = 0; i < appWidgetIds.Length; i++)
            {
                // Intent to bind widgetservice
                var intent = new Intent(context, typeof(NewsAppWidgetRemoteViewsService));

                // Set widget data in intent
                intent.PutExtra(AppWidgetManager.ExtraAppwidgetId, appWidgetIds[i]);
                // Intents differing only in extras compare as equal, so turning the intent into a
                // URI and setting it as data makes each widget id's adapter intent distinct.
                // Without this, several widgets could share one factory binding.
                intent.SetData(global::Android.Net.Uri.Parse(intent.ToUri(IntentUriType.Scheme)));

                // Intent for clicking on an article
                var clickIntent = new Intent(context, typeof(NewsAppWidgetProvider));
                clickIntent.SetAction("com.valnerio.mobileapps.newsapp.WIDGET_ARTICLE_CLICK");

                clickIntent.PutExtra(AppWidgetManager.ExtraAppwidgetId, appWidgetIds[i]);
                // The per-widget data also keeps each click PendingIntent distinct, even though
                // all of them use request code 0.
                clickIntent.SetData(global::Android.Net.Uri.Parse(intent.ToUri(IntentUriType.Scheme)));

                using (var views = new RemoteViews(context.PackageName, Resource.Layout.native_articles_widget))
                {
                    // Set remote adapter and other basic widget properties
                    views.SetRemoteAdapter(Resource.Id.native_news_listview, intent);
                    views.SetEmptyView(Resource.Id.native_news_listview, Resource.Id.no_articles_available);

                    // Intent we will catch in OnReceive when an article is clicked
                    PendingIntent clickPendingIntent = PendingIntent.GetBroadcast(context, 0, clickIntent, PendingIntentFlags.UpdateCurrent);              
                    views.SetPendingIntentTemplate(Resource.Id.native_news_listview, clickPendingIntent);

                    appWidgetManager.UpdateAppWidget(appWidgetIds[i], views);
                }
            }

            base.OnUpdate(context, appWidgetManager, appWidgetIds);
        }

        // Returns early only when cached JSON exists and the last update is under 1800 seconds
        // old. For example, 10 minutes after a refresh it returns, but 45 minutes after it
        // reloads. With an empty cache it always reloads, whatever the timestamp says.
        private void LoadData()
        {
            var widgetData = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("com.valnerio.mobileapps.newsapp.WIDGETDATA", string.Empty);
            if (!string.IsNullOrEmpty(widgetData))
            {
                if ((DateTime.Now - LastUpdate).TotalSeconds < 30 * 60)
                {
                    return;
                }
            }

            StoreTrackEvent("App widget load articles");
            
            // The controllers are resolved only after external initialization has finished, since
            // they come from App.Container.
            App.ExternalInitialize().ContinueWith(t =>
            {
                if (WidgetConfig.Feed == NativeWidgetFeedType.MostRead)
                {
                    // Removing the handler before adding it keeps repeated loads from stacking
                    // handlers, so one DataLoaded event causes one notification.
                    TrendingArticlesController.DataLoaded -= TrendingArticlesController_DataLoaded;
                    TrendingArticlesController.DataLoaded += TrendingArticlesController_DataLoaded;

                    TrendingArticlesController.LoadData();
                }
                else
                {
                    HighLightsController.DataLoaded -= HighLightsController_DataLoaded;
                    HighLightsController.DataLoaded += HighLightsController_DataLoaded;

                    HighLightsController.LoadData(); 
                }
            });
        }

        // The handler removes itself, so later loads started elsewhere on the same controller do
        // not rewrite the widget cache.
        private void TrendingArticlesController_DataLoaded(object sender, DataLoadedEventArgs<TrendingArticlesOverviewViewModel> e)
        {
            TrendingArticlesController.DataLoaded -= TrendingArticlesController_DataLoaded;

            NotifyAppWidgetViewDataChanged(e.Data.Articles);
        }

        private void HighLightsController_DataLoaded(object sender, DataLoadedEventArgs<HighlightsOverviewViewModel> e)
        {
            HighLightsController.DataLoaded -= HighLightsController_DataLoaded;

            NotifyAppWidgetViewDataChanged(e.Data.Articles);
        }

        // The list is stored under the same settings key that the factory's GetArticles reads.
        // NotifyAppWidgetViewDataChanged then makes the system call OnDataSetChanged on the
        // factory of every instance of this provider. The application context is used because no
        // Context is passed in here.
        private void NotifyAppWidgetViewDataChanged(System.Collections.Generic.List<ArticleOverviewItemViewModel> articles)
        {
            var now = DateTime.Now;
            LastUpdate = now;
            // The timestamp is saved both in memory and in settings, so a fresh provider instance
            // still sees it through LastUpdate.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("com.valnerio.mobileapps.newsapp.widget.lastupdate", now.Ticks);

            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("com.valnerio.mobileapps.newsapp.WIDGETDATA", JsonParser.SerializeObject(articles));

            AppWidgetManager manager = AppWidgetManager.GetInstance(global::Android.App.Application.Context);
            ComponentName widgetComponent = new ComponentName(global::Android.App.Application.Context, Java.Lang.Class.FromType(typeof(NewsAppWidgetProvider)).Name);
            int[] widgetIds = manager.GetAppWidgetIds(widgetComponent);
            manager.NotifyAppWidgetViewDataChanged(widgetIds, Resource.Id.native_news_listview);
        }

        // The extras read here are the ones merged in from a row's fill-in intent. The article
        // list comes back as JSON so that the pager can be opened with every article in the
        // widget, not only the clicked one.
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action.Equals("com.valnerio.mobileapps.newsapp.WIDGET_ARTICLE_CLICK"))
            {
                AppWidgetManager manager = AppWidgetManager.GetInstance(context);
                ComponentName widgetComponent = new ComponentName(context, Java.Lang.Class.FromType(typeof(NewsAppWidgetProvider)).Name);
                int[] widgetIds = manager.GetAppWidgetIds(widgetComponent);

                SetProgressBarVisibility(context, manager, widgetIds, ViewStates.Visible);

                try
                {
                    StoreTrackEvent("App widget article click");

                    var articles = JsonParser.ParseJson<System.Collections.Generic.List<ArticleOverviewItemViewModel>>(intent.GetStringExtra("com.valnerio.mobileapps.newsapp.ARTICLES"));
                    // Falls back to position 0 if the extra is missing.
                    int position = intent.GetIntExtra("com.valnerio.mobileapps.newsapp.WIDGET_ARTICLE_POSITION", 0);

                    var currentActivity = NewsAppApplication.Instance?.CurrentActivity;
                    // Any foreground activity except the channel homepage is closed before the
                    // pager opens.
                    if (currentActivity is ChannelHomepageActivity == false)
                    {
                        // Should be the activity that was in the foreground before clicking
                        currentActivity?.Finish();
                    }

                    // The surrounding catch only covers the synchronous part, so the continuation
                    // catches its own errors and hides the spinner.
                    App.Initialize().ContinueWith(loadTask =>
                    {
                        try
                        {
                            // OpenedExternally is set before the pager is opened.
                            var navigationService = App.Container.Resolve<NavigationService>();
                            navigationService.OpenedExternally = true;
                            PagerController.NavigateToArticleDetailPager(position, articles);
                            SetProgressBarVisibility(context, manager, widgetIds, ViewStates.Gone);
                            // Rebinding afterwards also runs LoadData, which refreshes the
                            // articles if the thirty-minute window has passed.
                            OnUpdate(context, manager, widgetIds);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error($"An error occurred in NewsAppWidgetProvider: {ex.Message}", ex);
                            SetProgressBarVisibility(context, manager, widgetIds, ViewStates.Gone);
                        }
                    });
                }
                catch (Exception ex)
                {
                    Logger.Error($"An error occurred in NewsAppWidgetProvider: {ex.Message}", ex);
                    SetProgressBarVisibility(context, manager, widgetIds, ViewStates.Gone);
                }
            }

            // The base class dispatches the standard widget broadcasts, such as APPWIDGET_UPDATE,
            // to OnUpdate.
            base.OnReceive(context, intent);
        }


        // One RemoteViews carrying only the progress bar change is reused for every widget. The
        // partial update leaves the adapter and the click template in place, which a full
        // UpdateAppWidget would reset.
        private void SetProgressBarVisibility(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds, ViewStates visibility)
        {
            using (var views = new RemoteViews(context.PackageName, Resource.Layout.native_articles_widget))
            {
                for (int i = 0; i < appWidgetIds.Length; i++)
                {
                    views.SetViewVisibility(Resource.Id.progressBar, visibility);
                    appWidgetManager.PartiallyUpdateAppWidget(appWidgetIds[i], views);
                }
            }
        }

        // Keeps a counter in settings, keyed by the event name itself. The first call reads 0 and
        // stores 1, the next stores 2.
        private void StoreTrackEvent(string eventName)
        {
            var counter = Plugin.Settings.CrossSettings.Current.GetValueOrDefault(eventName, 0);
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue(eventName, ++counter);
        }
    }
}
