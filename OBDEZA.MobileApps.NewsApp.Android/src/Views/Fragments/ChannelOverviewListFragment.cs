/*
 * Shows one channel's page overview as a pull-to-refresh recycler list and keeps its view tracking
 * in step with loading and visibility. OnCreateView builds the adapter, registers a local
 * broadcast receiver for scroll-to-top, hooks the controller's DataLoaded and the pub/sub refresh
 * event, and starts loading the section named in the arguments. When data arrives, DataLoaded
 * pushes it into the adapter, sets scrolling from the HTML widgets, marks the data loaded and
 * tracks the view if the fragment is visible. A view is tracked only when data is loaded and the
 * fragment is user-visible. Becoming visible, resuming, refreshing and scrolling to top reset the
 * tracker's flag first. Services come from a lifetime scope owned by the fragment and disposed
 * with it.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Views;
    using AndroidX.Fragment.App;
    using AndroidX.LocalBroadcastManager.Content;
    using AndroidX.RecyclerView.Widget;
    using Autofac;
    using OBDEZA.MobileApps.Components.Android.Extensions;
    using OBDEZA.MobileApps.Components.Tracking;
    using OBDEZA.MobileApps.Components.Tracking.Data.App;
    using OBDEZA.MobileApps.Components.Tracking.UI;
    using OBDEZA.MobileApps.NewsApp.Advertisement;
    using OBDEZA.MobileApps.NewsApp.Android.Configuration;
    using OBDEZA.MobileApps.NewsApp.Android.Events;
    using OBDEZA.MobileApps.NewsApp.Android.Handlers;
    using OBDEZA.MobileApps.NewsApp.Android.Tracking;
    using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
    using OBDEZA.MobileApps.NewsApp.Android.Views.Layout;
    using OBDEZA.MobileApps.NewsApp.Android.Views.LayoutManagers;
    using OBDEZA.MobileApps.NewsApp.Events;
    using OBDEZA.MobileApps.NewsApp.Tracking;
    using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
    using OBDEZA.MobileApps.NewsApp.Models.Widgets;
    using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
    using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
    using OBDEZA.MobileApps.NewsApp.ViewModels;
    using OBDEZA.MobileApps.Services.Configuration;
    using OBDEZA.MobileApps.Utilities;
    using OBDEZA.MobileApps.Utilities.Diagnostics;
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using static global::Android.Views.View;
    using AndroidApp = OBDEZA.MobileApps.NewsApp.Android.Bootstrap.App;
    using PubSub;

    /// <summary>
    /// Fragment to display channel/page overviews
    /// </summary>
    public class ChannelOverviewListFragment : Fragment, ITrackableView, IPersonalisedView
    {
        /// <summary>
        /// Key to use for the section argument
        /// </summary>
        public const string KeySection = "com.valnerio.channel.section";

        /// <summary>
        /// Key to use for the section name argument
        /// </summary>
        public const string KeyChannelName = "com.valnerio.channel.name";

        /// <summary>
        /// Key to use for identifying if this section is needed for tracking the edition
        /// </summary>
        public const string KeyIsEditionSection = "com.valnerio.channel.isEditionSection";

        private readonly ChannelOverviewContainerController _channelOverviewController;
        private readonly IEventTracker _eventTracker;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly ISettingsService _settingsService;
        private readonly ILifetimeScope _lifetimeScope;
        private readonly IAdsService<View> _adsService;

        private ZeroHeightSwipeRefreshLayout _pullToRefreshView;
        private RecyclerView _recyclerView;
        private DisableScrollLinearLayoutManager _layoutManager;
        private ExtendedBroadcastReceiver _receiver;

        /// <summary>
        /// Set in DataLoaded and cleared on pull-to-refresh; TrackView checks it so no view is
        /// tracked before data exists or while a pulled refresh is pending.
        /// </summary>
        private bool _dataLoaded;

        // ViewTracker needs to be the same instance as the one to MainActivity, so we can reset the trackEvent flag
        //  when we pull to refresh on a channel, so the edition is tracked again
        /// <summary>
        /// The IViewTracker instance to use
        /// </summary>
        public IViewTracker ViewTracker { get; }

        /// <inheritdoc />
        public bool DisableTrackingForOneRequest { get; set; }

        /// <summary>
        /// Adapter used for the recyclerview
        /// </summary>
        public PageOverviewRecyclerAdapter Adapter { get; set; }

        /// <inheritdoc />
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;

                // Only a change to visible resets the flag and tracks; TrackView still does
                // nothing until data has loaded.
                if (value)
                {
                    ViewTracker.ResetTrackEventFlag();
                    TrackView();
                }
            }
        }

        /// <summary>
        /// A missing or unparsable section argument yields Guid.Empty, whose string is then passed
        /// to LoadData; Arguments itself must be set or GetString throws.
        /// </summary>
        private Guid CurrentSectionId => Guid.TryParse(Arguments.GetString(KeySection), out var id)
            ? id
            : Guid.Empty;

        private string CurrentChannelName => Arguments.GetString(KeyChannelName);

        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelOverviewListFragment()
        {
            // Each fragment opens its own child scope, disposed in Dispose, so the services
            // resolved below live as long as the fragment object rather than its view.
            _lifetimeScope = AndroidApp.Container.BeginLifetimeScope();

            _pageOverviewConfiguration = _lifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();
            _channelOverviewController = _lifetimeScope.Resolve<ChannelOverviewContainerController>();
            _eventTracker = _lifetimeScope.Resolve<IEventTracker>();
            _settingsService = _lifetimeScope.Resolve<ISettingsService>();
            _adsService = _lifetimeScope.Resolve<IAdsService<View>>();
            ViewTracker = _lifetimeScope.Resolve<IViewTracker>();
        }

        /// <inheritdoc />
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _pullToRefreshView = (ZeroHeightSwipeRefreshLayout)inflater.Inflate(Resource.Layout.fragment_swiperefreshlist, container, false);
            _pullToRefreshView.SetBackgroundColor(_pageOverviewConfiguration.BackgroundColor.ToPlatformColor());

            _recyclerView = _pullToRefreshView.FindViewById<RecyclerView>(Resource.Id.recyclerview);
            _layoutManager = new DisableScrollLinearLayoutManager(Activity);
            Adapter = new PageOverviewRecyclerAdapter(_lifetimeScope, _pageOverviewConfiguration, ChildFragmentManager, Context) { IsEditionSection = Arguments.GetBoolean(KeyIsEditionSection) };
            _recyclerView.SetAdapter(Adapter);
            _recyclerView.SetLayoutManager(_layoutManager);

            // OnCreateView can run again on the same fragment instance when its view is recreated,
            // so the old receiver is unregistered before a new one is registered.
            if (_receiver != null)
            {
                LocalBroadcastManager.GetInstance(Context).UnregisterReceiver(_receiver);
            }

            _receiver = new ExtendedBroadcastReceiver();
            LocalBroadcastManager.GetInstance(Context).RegisterReceiver(_receiver, new IntentFilter("com.valnerio.channel.scrollToTop"));

            // Removing before adding keeps a single handler even if OnCreateView runs repeatedly;
            // the pub/sub subscription below follows the same pattern.
            _channelOverviewController.DataLoaded -= DataLoaded;
            _channelOverviewController.DataLoaded += DataLoaded;
            // Loading only starts here; its result reaches the fragment through DataLoaded.
            _channelOverviewController.LoadData(CurrentSectionId.ToString());

            this.Unsubscribe<RefreshChannelEventArgs>(RefreshChannel);
            this.Subscribe<RefreshChannelEventArgs>(RefreshChannel);

            return _pullToRefreshView;
        }

        /// <inheritdoc />
        public override void OnResume()
        {
            base.OnResume();

            // Only the visible fragment refreshes personalised and read-later widgets and tracks
            // on resume.
            if (UserVisibleHint)
            {
                Adapter.CheckNeedsUpdatePersonalisedWidget();
                Adapter.UpdateReadLaterWidgets();
                ViewTracker.ResetTrackEventFlag();
                TrackView();
            }

            // These handlers are attached only between OnResume and OnPause, so a paused fragment
            // ignores pull gestures and scroll-to-top broadcasts; _receiver already exists because
            // OnCreateView runs first.
            _pullToRefreshView.Refresh += RefreshChannel;
            _receiver.IntentReceived += Receiver_IntentReceived;
        }

        /// <inheritdoc />
        public override void OnPause()
        {
            _pullToRefreshView.Refresh -= RefreshChannel;
            _receiver.IntentReceived -= Receiver_IntentReceived;

            base.OnPause();
        }

        /// <inheritdoc />
        public override void OnDestroy()
        {
            // Undoes the registrations made in OnCreateView; the DataLoaded handler is removed so
            // the controller no longer reaches this fragment after its views are nulled below.
            _channelOverviewController.DataLoaded -= DataLoaded;
            this.Unsubscribe<RefreshChannelEventArgs>(RefreshChannel);
            if (_receiver != null)
            {
                LocalBroadcastManager.GetInstance(Context).UnregisterReceiver(_receiver);
                _receiver = null;
            }
            _adsService.Clear();
            _recyclerView?.Dispose();
            _recyclerView = null;
            _pullToRefreshView = null;
            _layoutManager = null;

            base.OnDestroy();
        }

        /// <summary>
        /// Pull-to-refresh handler: it clears _dataLoaded so TrackView stays silent until new data
        /// arrives, reloads the section, then refreshes the app caches without awaiting the tag
        /// cache task.
        /// </summary>
        private void RefreshChannel(object sender, EventArgs e)
        {
            _dataLoaded = false;
            RefreshChannel();
            AndroidApp.UpdateReadLaterCache();
            AndroidApp.UpdateTagCache().Forget();
        }

        /// <summary>
        /// Shared by pull-to-refresh and the pub/sub refresh event; the event argument is not read,
        /// and ads are cleared before the reload.
        /// </summary>
        private void RefreshChannel(RefreshChannelEventArgs e = null)
        {
            ViewTracker.ResetTrackEventFlag();
            _adsService.Clear();
            _channelOverviewController.LoadData(CurrentSectionId.ToString());
        }

        private void DataLoaded(object sender, DataLoadedEventArgs<PageOverviewViewModel> e)
        {
            // With no data the method returns early, so the refresh spinner keeps running and
            // _dataLoaded stays false.
            if (e?.Data == null)
            {
                return;
            }

            // Widgets are filled before _dataLoaded is set, so the TrackView call below sees
            // loaded, displayed data.
            RefreshWidgets();
            TrackStartupLog();

            _pullToRefreshView.Visibility = ViewStates.Visible;
            _pullToRefreshView.Refreshing = false;
            _dataLoaded = true;

            if (UserVisibleHint)
            {
                TrackView();
            }

            // fire and forget
            Task.Run(async () =>
            {
                await _settingsService.StartupCompletedSync().ConfigureAwait(false);
                await _eventTracker.ProcessQueue().ConfigureAwait(false);
            });
        }

        /// <summary>
        /// Refresh the individual widgets from the data
        /// </summary>
        public void RefreshWidgets()
        {
            // Reads the controller's current Data rather than the event argument, so this method
            // can also be called from outside.
            var channelData = _channelOverviewController.Data;
            if (channelData != null)
            {
                if (Adapter != null)
                {
                    Adapter.ChannelData = channelData;
                    DisableScrollingIfFullScreenHtmlWidgetOnPage(channelData);
                }
                else
                {
                    Logger.Warning("Adapter was null in RefreshWidgets");
                }
            }
            else
            {
                Logger.Warning("channelData was null in RefreshWidgets");
            }
        }

        /// <summary>
        /// Checks and update new personalisation data only if needed (eg. personalisation turned ON, has not been loaded before)
        /// </summary>
        public void CheckNeedsUpdatePersonalisedWidget()
        { 
            Adapter?.CheckNeedsUpdatePersonalisedWidget();
        }

        private void DisableScrollingIfFullScreenHtmlWidgetOnPage(PageOverviewViewModel channelData)
        {
            // disable scrolling if any widget is using full screen HTML height
            var htmlWidgets = channelData.Widgets
                .Where(widget => widget.WidgetType == WidgetType.Html)
                .Cast<HtmlWidgetViewModel>().ToList();

            // Example: one HTML widget with HeightUnit Full sets EnableScrolling to false; with no
            // HTML widgets All is true and Any is false, so scrolling and pull-to-refresh both
            // stay enabled.
            _layoutManager.EnableScrolling = htmlWidgets.All(htmlWidgetViewModel => htmlWidgetViewModel.HeightUnit != WidgetHeightUnit.Full);
            _pullToRefreshView.Enabled = !htmlWidgets.Any(htmlWidgetViewModel => htmlWidgetViewModel.ScrollingDisabled);
        }

        private void Receiver_IntentReceived(object sender, Intent e)
        {
            // The broadcast can reach every registered channel fragment; only the one whose loaded
            // section id matches the extra, compared ordinally and with both ids non-empty,
            // scrolls to the top.
            var scrollToTopSectionId = e.GetStringExtra("com.valnerio.scrolltotopchannel");
            var currentSectionId = _channelOverviewController.Data?.Metadata?.Section?.Id;

            if (!string.IsNullOrEmpty(scrollToTopSectionId) &&
                !string.IsNullOrEmpty(currentSectionId) &&
                scrollToTopSectionId.Equals(currentSectionId))
            {
                _recyclerView.SmoothScrollToPosition(0);
                ViewTracker.ResetTrackEventFlag();
            }
        }

        /// <summary>
        /// Gets the scroll to top broadcast intent
        /// </summary>
        /// <returns>The scroll to top intent</returns>
        public static Intent GetScrollToTopIntent() => new Intent("com.valnerio.channel.scrollToTop");

        /// <summary>
        /// Track the view
        /// </summary>
        public void TrackView()
        {
            // Both checks are needed because this is called from visibility changes, resume and
            // data loading, in any order.
            if (_dataLoaded && UserVisibleHint)
            {
                ViewTracker.TrackView(_channelOverviewController.Data, new NavigationInfo(CurrentChannelName));
            }
        }

        /// <summary>
        /// Publishes startup timing at most once, from the visible fragment after a splash start;
        /// HasBeenPublished is set once the task is scheduled, not when it finishes, so later loads
        /// skip it.
        /// </summary>
        private void TrackStartupLog()
        {
            if (!UserVisibleHint || !StartupLog.StartedFromSplash || StartupLog.HasBeenPublished)
            { 
                return;
            }

            StartupLog.StartupCompleted = StartupTimer.Instance.GetElapsedMilliseconds();
            StartupTimer.Instance.Stop();

            // fire and forget
            Task.Run(async () =>
            {
                var dataLayer = await StartupLog.ToDataLayer().ConfigureAwait(false);
                await _eventTracker.Track(dataLayer).ConfigureAwait(false);
            });

            StartupLog.HasBeenPublished = true;
        }

        /// <summary>
        /// Update the data for the personalisation widget
        /// </summary>
        public void UpdatePersonalisedData(PersonalisedArticleListWidgetViewModel vm)
        {
            // Requires Adapter, which OnCreateView creates; unlike
            // CheckNeedsUpdatePersonalisedWidget there is no null check.
            Adapter.UpdatePersonalisedWidget(vm);
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Disposing the scope releases the services resolved in the constructor.
            _lifetimeScope?.Dispose();
        }
    }
}
