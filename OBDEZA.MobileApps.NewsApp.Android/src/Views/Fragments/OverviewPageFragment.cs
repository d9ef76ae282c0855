/*
 * Shows one overview page as a RecyclerView of widgets whose data comes from an
 * OverviewPageContainerController. LoadData runs off the UI thread and asks the controller to load
 * or to invalidate and reload; the controller's DataLoaded event reaches OnDataLoaded, which
 * stores the view model, swaps the loading view for the content, hands the data to the adapter,
 * tracks the view, sets scrolling, background colour and tag header, and then raises this
 * fragment's own DataLoaded. Controller and PubSub subscriptions live from OnCreateView to
 * OnDestroy, while click, refresh, scroll and broadcast handlers are attached in OnResume and
 * detached in OnPause. EnableBrandLogo and DisableDataCaching only set flags that later lifecycle
 * calls read, so they take effect only if called before those calls.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Handlers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Activity;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Android.Views.Layout;
using OBDEZA.MobileApps.NewsApp.Android.Views.LayoutManagers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Listeners;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using PubSub;
using IDispatchOnUIThread = OBDEZA.MobileApps.Utilities.Helpers.IDispatchOnUIThread;
using Logger = OBDEZA.MobileApps.Utilities.Diagnostics.Logger;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public class OverviewPageFragment : Fragment, IPersonalisedView
    {
        /// <summary>
        /// Child scope opened per fragment instance in the constructor and disposed in Dispose;
        /// every service here is resolved from it, and it is also handed to the adapter.
        /// </summary>
        protected readonly ILifetimeScope LifetimeScope;
        protected readonly ISettingsService SettingsService;

        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly IDispatchOnUIThread _dispatcher;
        private readonly IViewTracker _viewTracker;
        private readonly IAuthenticationController _authController;
        private readonly IReadLaterManager _readLaterManager;
        private readonly ITagManager _tagManager;
        private readonly OverviewPageContainerController _overviewPageContainerController;
        private readonly RecyclerViewBrandLogoScrollListener _recyclerViewScrollListener;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        /// <summary>
        /// Created anew in OnCreateView, so it is null before the first view exists; callers that
        /// may run earlier use the null-conditional operator.
        /// </summary>
        private PageOverviewRecyclerAdapter _adapter;
        private DisableScrollLinearLayoutManager _layoutManager;
        /// <summary>
        /// Last non-null view model received in OnDataLoaded; TrackView and GetMetadata read it and
        /// do nothing useful until it is set.
        /// </summary>
        private PageOverviewViewModel _data;
        private ExtendedBroadcastReceiver _receiver;

        /// <summary>
        /// Parameter of the most recent LoadData call, reused by pull-to-refresh and the PubSub
        /// refresh, and stored in the saved instance state under the key "_param" so a recreated
        /// view can reload the same page.
        /// </summary>
        private string _param;
        private bool _brandLogoEnabled;
        private bool _disableCaching;
        private View _rootView;

        private LinearLayout _linearLayoutContent;
        private LinearLayout _linearLayoutHeader;
        private ZeroHeightSwipeRefreshLayout _pullToRefreshView;
        private RecyclerView _recyclerView;
        private LoadingBackgroundView _loadingBackgroundView;
        private TextView _textViewHeaderLabel;
        private TextView _textViewSavePersonalisedTheme;
        private ImageView _savePersonalisedThemeIcon;
        private LinearLayout _linearLayoutSavePersonalisedTheme;
        private RelativeLayout _relativeLayoutCta;
        private BrandLogoView _brandLogo;
        private View _ctaView;

        /// <summary>
        /// Each view property looks the view up once and caches it in its backing field.
        /// OnCreateView clears these fields because it inflates a new root each time, and any
        /// access before the first OnCreateView dereferences a null _rootView and throws.
        /// </summary>
        private LinearLayout LinearLayoutContent => _linearLayoutContent ?? (_linearLayoutContent = _rootView.FindViewById<LinearLayout>(Resource.Id.linearLayout_content));
        protected LinearLayout LinearLayoutHeader => _linearLayoutHeader ?? (_linearLayoutHeader = _rootView.FindViewById<LinearLayout>(Resource.Id.linearLayout_header));
        private ZeroHeightSwipeRefreshLayout PullToRefreshView => _pullToRefreshView ?? (_pullToRefreshView = _rootView.FindViewById<ZeroHeightSwipeRefreshLayout>(Resource.Id.swiperefreshLayout_widgets));
        private RecyclerView RecyclerView => _recyclerView ?? (_recyclerView = _rootView.FindViewById<RecyclerView>(Resource.Id.recyclerView_widget));
        private LoadingBackgroundView LoadingBackgroundView => _loadingBackgroundView ?? (_loadingBackgroundView = _rootView.FindViewById<LoadingBackgroundView>(Resource.Id.loadingBackgroundView));
        protected TextView TextViewHeaderLabel => _textViewHeaderLabel ?? (_textViewHeaderLabel = _rootView.FindViewById<TextView>(Resource.Id.textView_header_label));
        private TextView TextViewSavePersonalisedTheme => _textViewSavePersonalisedTheme ?? (_textViewSavePersonalisedTheme = _rootView.FindViewById<TextView>(Resource.Id.textview_save_personalised_theme));
        private ImageView SavePersonalisedThemeIcon => _savePersonalisedThemeIcon ?? (_savePersonalisedThemeIcon = _rootView.FindViewById<ImageView>(Resource.Id.bookmarkIcon));
        private LinearLayout LinearLayoutSavePersonalisedTheme => _linearLayoutSavePersonalisedTheme ?? (_linearLayoutSavePersonalisedTheme = _rootView.FindViewById<LinearLayout>(Resource.Id.linearLayout_save_personalised_theme));
        private RelativeLayout RelativeLayoutCTA => _relativeLayoutCta ?? (_relativeLayoutCta = _rootView.FindViewById<RelativeLayout>(Resource.Id.relativeLayout_CTA));
        private BrandLogoView BrandLogo => _brandLogo ?? (_brandLogo = _rootView.FindViewById<BrandLogoView>(Resource.Id.brandLogoView));

        /// <summary>
        /// Each time the fragment becomes visible the track flag is reset so TrackView reports
        /// again, and read-later widgets are rechecked; the null-conditional lets this run before
        /// OnCreateView has built the adapter.
        /// </summary>
        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            set
            {
                base.UserVisibleHint = value;
                if (value)
                {
                    _viewTracker.ResetTrackEventFlag();
                    TrackView();
                    _adapter?.CheckIfReadLaterWidgetNeedsRefresh();
                }
            }
        }

        /// <summary>
        /// Resolves all services once per instance; the scroll listener is also created once and
        /// re-added to each newly inflated RecyclerView.
        /// </summary>
        public OverviewPageFragment()
        {
            LifetimeScope = App.Container.BeginLifetimeScope();
            _pageOverviewConfiguration = LifetimeScope.Resolve<IAndroidPageOverviewConfiguration>();
            _overviewPageContainerController = LifetimeScope.Resolve<OverviewPageContainerController>();
            _viewTracker = LifetimeScope.Resolve<IViewTracker>();
            _dispatcher = LifetimeScope.Resolve<IDispatchOnUIThread>();
            SettingsService = LifetimeScope.Resolve<ISettingsService>();
            _authController = LifetimeScope.Resolve<IAuthenticationController>();
            _readLaterManager = LifetimeScope.Resolve<IReadLaterManager>();
            _dataLayerFactory = LifetimeScope.Resolve<NewsAppEventDataLayerFactory>();
            _tagManager = LifetimeScope.Resolve<ITagManager>();
            _recyclerViewScrollListener = new RecyclerViewBrandLogoScrollListener();
        }

        /// <summary>
        /// Raised with the inflated root view as sender and null event args, after the adapter,
        /// layout manager and scroll listener are attached.
        /// </summary>
        public event EventHandler ViewCreated;
        /// <summary>
        /// Re-raised at the end of OnDataLoaded with the controller's sender and args, after this
        /// fragment has applied the data.
        /// </summary>
        public event EventHandler<DataLoadedEventArgs<PageOverviewViewModel>> DataLoaded;
        public event EventHandler HeaderCtaClick;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflates without attaching to the container; if the root is not a FrameLayout the
            // fragment gets no view at all.
            if (!(inflater.Inflate(Resource.Layout.fragment_page_overview, container, false) is FrameLayout rootView))
                return null;

            _rootView = rootView;
            _linearLayoutContent = null;
            _linearLayoutHeader = null;
            _pullToRefreshView = null;
            _recyclerView = null;
            _loadingBackgroundView = null;
            _textViewHeaderLabel = null;
            _textViewSavePersonalisedTheme = null;
            _savePersonalisedThemeIcon = null;
            _linearLayoutSavePersonalisedTheme = null;
            _relativeLayoutCta = null;
            _brandLogo = null;

            PullToRefreshView.SetBackgroundColor(_pageOverviewConfiguration.BackgroundColor.ToPlatformColor());
            _layoutManager = new DisableScrollLinearLayoutManager(Activity);
            _adapter = new PageOverviewRecyclerAdapter(LifetimeScope, _pageOverviewConfiguration, ChildFragmentManager, Context);
            // OnCreateView can run again for the same instance without OnDestroy, so the old
            // receiver is unregistered first to keep only one registered.
            if (_receiver != null)
            {
                LocalBroadcastManager.GetInstance(Context).UnregisterReceiver(_receiver);
            }

            // The new receiver only takes effect once OnResume attaches IntentReceived to it.
            _receiver = new ExtendedBroadcastReceiver();
            LocalBroadcastManager.GetInstance(Context).RegisterReceiver(_receiver, new IntentFilter("com.valnerio.channel.scrollToTop"));
            RecyclerView.SetAdapter(_adapter);
            RecyclerView.SetLayoutManager(_layoutManager);
            RecyclerView.AddOnScrollListener(_recyclerViewScrollListener);

            ViewCreated?.Invoke(rootView, null);

            // The flag is read here, so EnableBrandLogo must precede view creation for the logo to
            // stay visible.
            if (!_brandLogoEnabled)
            {
                BrandLogo.Visibility = ViewStates.Gone;
            }

            // Removing before adding keeps exactly one handler per instance even when the view is
            // created several times.
            _overviewPageContainerController.DataLoaded -= OnDataLoaded;
            _overviewPageContainerController.DataLoaded += OnDataLoaded;
            this.Unsubscribe<RefreshChannelEventArgs>(RefreshChannel);
            this.Subscribe<RefreshChannelEventArgs>(RefreshChannel);

            // On first creation savedInstanceState is null and nothing loads, so the host must
            // call LoadData; after recreation the saved parameter triggers a reload.
            var param = savedInstanceState?.GetString(nameof(_param));

            if (!string.IsNullOrEmpty(param))
            {
                LoadData(param);
            }

            return rootView;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutString(nameof(_param), _param);
            base.OnSaveInstanceState(outState);
        }

        public override void OnResume()
        {
            base.OnResume();

            // Only the visible page refreshes its personalised and read-later widgets and reports
            // a view.
            if (UserVisibleHint)
            {
                CheckNeedsUpdatePersonalisedWidget();
                _adapter.UpdateReadLaterWidgets();
                _viewTracker.ResetTrackEventFlag();
                TrackView();
            }

            // These attachments mirror OnPause exactly; the brand logo handlers assume
            // _brandLogoEnabled does not change between resume and pause, or a handler would be
            // left attached or removed twice.
            PullToRefreshView.Refresh += RefreshData;
            RelativeLayoutCTA.Click += CtaClicked;
            _receiver.IntentReceived += IntentReceived;

            if (_brandLogoEnabled)
            {
                _recyclerViewScrollListener.ScrolledUp += RecyclerViewScrolledUp;
                _recyclerViewScrollListener.ScrolledDown += RecyclerViewScrolledDown;
                BrandLogo.Click += BrandLogoClicked;
            }
        }

        public override void OnPause()
        {
            base.OnPause();

            PullToRefreshView.Refresh -= RefreshData;
            RelativeLayoutCTA.Click -= CtaClicked;
            _receiver.IntentReceived -= IntentReceived;

            if (_brandLogoEnabled)
            {
                _recyclerViewScrollListener.ScrolledUp -= RecyclerViewScrolledUp;
                _recyclerViewScrollListener.ScrolledDown -= RecyclerViewScrolledDown;
                BrandLogo.Click -= BrandLogoClicked;
            }
        }

        /// <summary>
        /// Ends the subscriptions made in OnCreateView and drops the receiver so a later
        /// OnCreateView does not unregister it twice.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();

            this.Unsubscribe<RefreshChannelEventArgs>(RefreshChannel);
            _overviewPageContainerController.DataLoaded -= OnDataLoaded;
            if (_receiver != null)
            {
                LocalBroadcastManager.GetInstance(Context).UnregisterReceiver(_receiver);
                _receiver = null;
            }
        }

        public void UpdatePersonalisedData(PersonalisedArticleListWidgetViewModel vm)
        {
            _adapter.UpdatePersonalisedWidget(vm);
        }

        public void ScrollToTop()
        {
            RecyclerView.SmoothScrollToPosition(0);
        }

        /// <summary>
        /// Reads the controller's current Data rather than _data and assigns it to the adapter; a
        /// missing view or missing data only logs a warning.
        /// </summary>
        public void RefreshWidgets()
        {
            var data = _overviewPageContainerController.Data;

            if (data != null && _adapter != null)
            {
                _adapter.ChannelData = data;
            }
            else
            {
                Logger.Warning($"Data or Adapter was null in {nameof(RefreshWidgets)}");
            }
        }

        public void CheckNeedsUpdatePersonalisedWidget()
        {
            _adapter?.CheckNeedsUpdatePersonalisedWidget();
        }

        /// <summary>
        /// Returns at once; loading continues on a thread-pool task that first awaits the
        /// read-later article ids. With caching disabled it invalidates and reloads, then refreshes
        /// the selected tags; either way results arrive later through the controller's DataLoaded
        /// event.
        /// </summary>
        public void LoadData(string param)
        {
            _param = param;
            Task.Run(async () =>
            {
                await _readLaterManager.GetArticleIdsAsync();

                if (_disableCaching)
                {
                    _overviewPageContainerController.InvalidateCacheAndReload(param);

                    //Update personalised themes
                    await _tagManager.FetchAndUpdateSelectedTags();
                }
                else
                {
                    _overviewPageContainerController.LoadData(param);
                }
            });
        }

        /// <summary>
        /// Must be called before OnCreateView and OnResume, which read the flag to show the logo
        /// and attach its handlers.
        /// </summary>
        public void EnableBrandLogo()
        {
            _brandLogoEnabled = true;
        }

        /// <summary>
        /// Switches LoadData to invalidate-and-reload and makes TrackView send the personalised
        /// data layer.
        /// </summary>
        public void DisableDataCaching(bool disableCaching)
        {
            _disableCaching = disableCaching;
        }

        /// <summary>
        /// Null until the first data has loaded.
        /// </summary>
        public MetadataViewModel GetMetadata()
        {
            return _data?.Metadata;
        }

        /// <summary>
        /// Styles the header label and background from configuration and makes the header visible;
        /// subclasses may override it.
        /// </summary>
        public virtual void SetupHeader()
        {
            TextViewHeaderLabel.Typeface = _pageOverviewConfiguration.SectionHeaderTitleFont.ToPlatformFont();
            TextViewHeaderLabel.TextSize = _pageOverviewConfiguration.SectionHeaderTitleFont.Size;
            TextViewHeaderLabel.SetTextColor(_pageOverviewConfiguration.ArticleOverviewTitleColor.ToPlatformColor());

            LinearLayoutHeader.SetBackgroundColor(_pageOverviewConfiguration.ChannelTabBackgroundColor.ToPlatformColor());
            LinearLayoutHeader.Visibility = ViewStates.Visible;
        }

        public void SetHeaderTitle(string title)
        {
            TextViewHeaderLabel.Text = title;
        }

        /// <summary>
        /// Replaces anything previously in the CTA container and keeps the view so
        /// SetPersonalisedThemeView can check whether it is a FollowView.
        /// </summary>
        public void SetHeaderCtaView(View view)
        {
            _ctaView = view;
            RelativeLayoutCTA.RemoveAllViews();
            RelativeLayoutCTA.AddView(_ctaView);
        }

        /// <summary>
        /// Does nothing unless tag data is given and the loaded metadata lists at least one
        /// available selector. With the tab bar enabled and a FollowView as CTA only its state
        /// changes; otherwise a preselected tag shows the remove icon with the unfollow word, and
        /// an unselected one the save icon with the follow word.
        /// </summary>
        public void SetPersonalisedThemeView(TagViewModel tagData)
        {
            var showTagHeaderOption = _overviewPageContainerController?.Data?.Metadata?.AvailableSelectors != null && _overviewPageContainerController.Data.Metadata.AvailableSelectors.Any();

            if (tagData == null || !showTagHeaderOption)
            {
                return;
            }

            if (TabBarConfig.TabBarEnabled)
            {
                if (_ctaView is FollowView followView)
                {
                    followView.SetState(tagData.IsPreSelected);
                    return;
                }
            }

            var icon = tagData.IsPreSelected
                ? Resource.Drawable.ic_thema_remove
                : Resource.Drawable.ic_thema_save;

            var text = tagData.IsPreSelected
                ? SettingsService.GetWord(WordIdentifier.FollowButtonUnFollow)
                : SettingsService.GetWord(WordIdentifier.FollowButtonFollow);

            TextViewSavePersonalisedTheme.Text = text;
            SavePersonalisedThemeIcon.SetImageResource(icon);
        }

        protected virtual void CtaClicked(object sender, EventArgs e)
        {
            HeaderCtaClick?.Invoke(sender, e);
        }

        /// <summary>
        /// PubSub handler; the event args are ignored and the last page parameter is reloaded.
        /// </summary>
        private void RefreshChannel(RefreshChannelEventArgs e = null)
        {
            LoadData(_param);
        }

        private void BrandLogoClicked(object sender, EventArgs e)
        {
            ScrollToTop();
        }

        private void RecyclerViewScrolledUp(object sender, EventArgs e)
        {
            BrandLogo.Show();
        }

        private void RecyclerViewScrolledDown(object sender, EventArgs e)
        {
            BrandLogo.Hide();
        }

        /// <summary>
        /// Any HTML widget with a percentage height disables list scrolling and pull-to-refresh;
        /// otherwise both are enabled. For widgets [Html with Percentage, Html with another unit]
        /// scrolling is disabled. Every Html-typed widget must be an HtmlWidgetViewModel or the
        /// cast throws, and the backing fields are used directly because OnCreateView has already
        /// filled them.
        /// </summary>
        private void DisableScrollingIfFullScreenHtmlWidgetOnPage(PageOverviewViewModel data)
        {
            DisableScrollLinearLayoutManager layoutManager = (DisableScrollLinearLayoutManager)_recyclerView.GetLayoutManager();
            var widgets = data?.Widgets?.Where(widget => widget.WidgetType == Models.Widgets.WidgetType.Html).Cast<HtmlWidgetViewModel>();
            if (widgets != null)
            {
                if (widgets.Any(w => w.HeightUnit == Models.Widgets.WidgetHeightUnit.Percentage))
                {
                    // The change is posted to the UI thread, and the return keeps the enabling
                    // block below from also running.
                    _dispatcher.BeginInvoke(() =>
                    {
                        layoutManager.EnableScrolling = false;
                        _pullToRefreshView.Enabled = false;
                    });
                    return;
                }
            }

            _dispatcher.BeginInvoke(() =>
            {
                layoutManager.EnableScrolling = true;
                _pullToRefreshView.Enabled = true;
            });
        }

        /// <summary>
        /// Null data is ignored, so the loading view stays up and _data keeps its previous value.
        /// </summary>
        private void OnDataLoaded(object sender, DataLoadedEventArgs<PageOverviewViewModel> e)
        {
            if (e?.Data == null)
            {
                return;
            }

            _data = e.Data;

            LoadingBackgroundView.Visibility = ViewStates.Gone;
            LinearLayoutContent.Visibility = ViewStates.Visible;

            // RefreshWidgets reads the controller's Data, not e.Data, to fill the adapter; the
            // pull-to-refresh spinner is stopped after that.
            RefreshWidgets();
            PullToRefreshView.Refreshing = false;

            // Only the visible page reports a view; hidden pages report later when UserVisibleHint
            // turns true.
            if (UserVisibleHint)
            {
                TrackView();
            }

            DisableScrollingIfFullScreenHtmlWidgetOnPage(e.Data);

            SetBackgroundColor(e.Data);
            SetTagData(e.Data);

            DataLoaded?.Invoke(sender, e);
        }

        /// <summary>
        /// Applies the metadata hex colour to the list only when present; otherwise the previous
        /// colour stays.
        /// </summary>
        private void SetBackgroundColor(PageOverviewViewModel data)
        {
            var hexColor = data.Metadata?.BackgroundColor;

            if (!string.IsNullOrEmpty(hexColor))
            {
                RecyclerView.SetBackgroundColor(ColorConverter.ARGBFromHex(hexColor).ToPlatformColor());
            }
        }

        private void RefreshData(object sender, EventArgs e)
        {
            LoadData(_param);
        }

        /// <summary>
        /// Only applies when hosted in a TagOverviewPageActivity and the metadata has at least one
        /// tag; the first tag is pushed to the activity and its name becomes the header title.
        /// </summary>
        private void SetTagData(PageOverviewViewModel data)
        {
            if (!(Activity is TagOverviewPageActivity tagOverviewPageActivity) ||
                data?.Metadata?.Tags == null ||
                data.Metadata.Tags.Count == 0)
            {
                return;
            }

            var tag = data.Metadata.Tags.FirstOrDefault();

            if (tag == null)
            {
                return;
            }

            tagOverviewPageActivity.UpdateTagData(tag);
            SetHeaderTitle(tag.Name);
        }

        /// <summary>
        /// Runs on a thread-pool task and does nothing before data has loaded. With caching
        /// disabled it sends a personalised channel data layer that includes the login state;
        /// otherwise it tracks the view model itself.
        /// </summary>
        private void TrackView()
        {
            Task.Run(() =>
            {
                if (_data == null)
                {
                    return;
                }

                if (_disableCaching)
                {
                    var dataLayer = _dataLayerFactory.CreatePersonalisedChannelViewDataLayer(_data, _authController.IsAccountLoggedIn);
                    _viewTracker.TrackView(dataLayer);
                }
                else
                {
                    _viewTracker.TrackView(_data);
                }
            });
        }

        /// <summary>
        /// Scrolls only when the broadcast section id and the current section id are both non-empty
        /// and equal; for "news" and "news" the list scrolls to the top and the track flag is
        /// reset, while an empty extra does nothing.
        /// </summary>
        private void IntentReceived(object sender, Intent e)
        {
            var scrollToTopSectionId = e.GetStringExtra("com.valnerio.scrolltotopchannel");
            var currentSectionId = _overviewPageContainerController.Data?.Metadata?.Section?.Id;

            if (!(string.IsNullOrEmpty(scrollToTopSectionId) || string.IsNullOrEmpty(currentSectionId)) && scrollToTopSectionId.Equals(currentSectionId))
            {
                _recyclerView.SmoothScrollToPosition(0);
                _viewTracker.ResetTrackEventFlag();
            }
        }

        /// <summary>
        /// Disposing the lifetime scope releases the services that were resolved from it for this
        /// fragment.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            LifetimeScope?.Dispose();
        }
    }
}
