/*
 * Shows a list of article overviews in an Android RecyclerView, mixed with ad rows, an optional
 * city or tag-selection header, an optional tag row and a closing load-more or empty footer row.
 * SetOverviewData copies the articles and tags, then BuildViewTypes turns them into a flat list of
 * row kinds. That list alone drives ItemCount, GetItemViewType and OnCreateViewHolder.
 * OnBindViewHolder maps each row position back to an article index or an ad code by counting the
 * row kinds before it. When the load-more controller reports new data while the adapter is
 * attached, the articles are appended and the whole row list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.Views.Listeners;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities.Configuration;
using AppConstants = OBDEZA.MobileApps.NewsApp.AppConstants;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    /// <summary>
    /// Acts as the click listener for article rows, so a tapped article opens the detail pager with
    /// the whole current article list.
    /// </summary>
    public class ArticleRecyclerAdapter : RecyclerView.Adapter, IArticleItemClickListener
    {
        private readonly ArticleListLoadMoreContainerController _loadMoreController;
        /// <summary>
        /// Working copy of the articles shown. Its indexes are the ones GetArticlePosition returns
        /// and the ones BuildViewTypes walks.
        /// </summary>
        private readonly List<ArticleOverviewItemViewModel> _articles;
        private readonly List<TagViewModel> _tags;
        /// <summary>
        /// Copy of the tags last handed to _filledTagsHolder. It lets the tag row skip a rebind
        /// when neither the holder nor the tags have changed.
        /// </summary>
        private readonly List<TagViewModel> _filledTags;
        private SearchResultTagsViewHolder _filledTagsHolder;
        /// <summary>
        /// One entry per adapter row, in display order; ItemCount and every position lookup read
        /// from this list.
        /// </summary>
        private readonly List<ViewType> _viewTypes;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly IViewTracker _overviewViewTracker;
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfig;
        private readonly ISettingsService _settingsService;
        private readonly IAppConfig _appConfig;
        private readonly IAndroidMyNewsSelectionConfiguration _mySelectionConfiguration;
        private readonly ICitiesViewConfiguration _citiesViewConfiguration;
        private readonly NavigationService _navigationService;
        private readonly IAdsService<View> _adsService;
        
        /// <summary>
        /// Holds either a CityViewModel or an ISelectTagsHandler; GetHeaderType picks the header
        /// row kind from its runtime type.
        /// </summary>
        private object _header;
        /// <summary>
        /// The last overview passed to SetOverviewData. Load-more results are appended to its
        /// Articles, and the footer row reads its LoadMoreUrl and PagingBehavior.
        /// </summary>
        private ArticleOverviewViewModel _viewModel;

        public ArticleRecyclerAdapter(
            IViewTracker viewTracker,
            ArticleDetailPagerController articleDetailPagerController,
            IAndroidPageOverviewConfiguration pageOverviewConfig,
            ISettingsService settingsService,
            IAppConfig appConfig,
            IAndroidMyNewsSelectionConfiguration mySelectionConfiguration,
            ICitiesViewConfiguration citiesViewConfiguration,
            NavigationService navigationService,
            IAdsService<View> adsService,
            ArticleListLoadMoreContainerController loadMoreController)
        {
            _navigationService = navigationService;
            _adsService = adsService;
            _overviewViewTracker = viewTracker;
            _articleDetailPagerController = articleDetailPagerController;
            _pageOverviewConfig = pageOverviewConfig;
            _settingsService = settingsService;
            _appConfig = appConfig;
            _mySelectionConfiguration = mySelectionConfiguration;
            _citiesViewConfiguration = citiesViewConfiguration;
            _loadMoreController = loadMoreController;
            
            _articles = new List<ArticleOverviewItemViewModel>();
            _tags = new List<TagViewModel>();
            _filledTags = new List<TagViewModel>();
            _viewTypes = new List<ViewType>();
        }

        /// <summary>
        /// The load-more subscription only exists while the adapter is attached, so a detached
        /// adapter does not rebuild its rows in response to new data.
        /// </summary>
        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            base.OnAttachedToRecyclerView(recyclerView);
            RegisterEvents();
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView)
        {
            base.OnDetachedFromRecyclerView(recyclerView);
            UnregisterEvents();
        }

        /// <summary>
        /// Article rows get this adapter as their click listener only while on screen, and the
        /// listener is cleared again on detach, so a recycled holder keeps no stale reference.
        /// </summary>
        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);

            if (holder is IArticleItemClickListenerViewHolder viewHolder)
            {
                 viewHolder.ArticleItemClickListener = this;
            }
            if (holder is IViewHolderLifecycle)
            {
                ((IViewHolderLifecycle) holder).OnAttachedToWindow();
            }
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            base.OnViewDetachedFromWindow(holder);

            if (holder is IArticleItemClickListenerViewHolder viewHolder)
            {
                viewHolder.ArticleItemClickListener = null;
            }
            if (holder is IViewHolderLifecycle)
            {
                ((IViewHolderLifecycle) holder).OnDetachedFromWindow();
            }
        }

        private void RegisterEvents()
        {
            _loadMoreController.DataLoaded += LoadMoreDataLoaded;
        }

        private void UnregisterEvents()
        {
            _loadMoreController.DataLoaded -= LoadMoreDataLoaded;
        }

        /// <summary>
        /// Needs SetOverviewData to have run first, because _viewModel is read here. The new page
        /// is appended to the stored view model, and _articles is then refilled from the full
        /// combined list rather than just the new items. _tags are kept. Ads are not cleared, so ad
        /// rows already loaded keep their ad service state.
        /// </summary>
        private void LoadMoreDataLoaded(object sender, DataLoadedEventArgs<ArticleOverviewViewModel> e)
        {
            _articles.Clear();
            _viewTypes.Clear();

            _viewModel.Articles.AddRange(e.Data.Articles);
            _viewModel.LoadMoreUrl = e.Data.LoadMoreUrl;
            _viewModel.PagingBehavior = e.Data.PagingBehavior;
            _articles.AddRange(_viewModel.Articles);
            _viewTypes.AddRange(BuildViewTypes());
            
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Replaces all content and rebuilds the row list. Pass clearAds as false to keep the ad
        /// service's current ads, for example when refreshing the same page.
        /// </summary>
        public void SetOverviewData(ArticleOverviewViewModel viewModel, bool clearAds = true)
        {
            _articles.Clear();
            _tags.Clear();
            _viewTypes.Clear();
            
            if (clearAds)
                _adsService.Clear();

            _articles.AddRange(viewModel.Articles);
            _tags.AddRange(viewModel.Tags);
            _viewModel = viewModel;
            _viewTypes.AddRange(BuildViewTypes());
            
            NotifyDataSetChanged();
        }
        
        public LabelSetting LabelSetting { get; set; }

        /// <summary>
        /// Leaves _header and _viewModel untouched, so the next SetOverviewData still includes the
        /// previously set header row.
        /// </summary>
        public void ClearAllItems()
        {
            _articles.Clear();
            _tags.Clear();
            _viewTypes.Clear();
            _adsService.Clear();
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Only stores the header. The row appears the next time BuildViewTypes runs, in
        /// SetOverviewData or after a load-more. Setting a tag header afterwards replaces it, since
        /// there is a single header slot.
        /// </summary>
        public void AddSelectCityHeader(CityViewModel city)
        {
            _header = city;
        }

        public void AddSelectTagsHeader(ISelectTagsHandler selectTagsHandler)
        {
            _header = selectTagsHandler;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is ArticleFullImageViewHolder highlightedViewHolder)
            {
                // Article rows translate the adapter position into an index in _articles, skipping
                // ads, header and tag rows that come before them.
                highlightedViewHolder.SetData(_articles[GetArticlePosition(position)]);
            }
            else if (holder is ArticleViewHolder articleViewHolder)
            {
                articleViewHolder.LabelSetting = LabelSetting;
                articleViewHolder.SetData(_articles[GetArticlePosition(position)]);
            }
            else if(holder is ArticleCityHeaderViewHolder cityHeaderViewHolder)
            {
                var cityViewModel = (CityViewModel) _header;
                cityHeaderViewHolder.SetViewModel(cityViewModel);
            }
            else if(holder is ArticleTagHeaderViewHolder tagHeaderViewHolder)
            {
                tagHeaderViewHolder.SetTagsClickHandler(_header as ISelectTagsHandler);
            }
            else if(holder is LoadMoreViewHolder loadMoreViewHolder)
            {
                // The load-more row gets a fresh view model built from the current URL and paging
                // behaviour, so it always reflects the latest loaded page.
                loadMoreViewHolder.SetData(new ArticleListWidgetViewModel
                {
                    LoadMoreUrl = _viewModel.LoadMoreUrl,
                    PagingBehavior = _viewModel.PagingBehavior
                });
            }
            else if(holder is SearchResultTagsViewHolder tagsViewHolder)
            {
                // The tags row is refilled only when the holder or the tag list has changed since the last bind.
                // This avoids rebuilding the tag views every time the row scrolls back into view.
                if (tagsViewHolder != _filledTagsHolder || !_filledTags.SequenceEqual(_tags))
                {
                    // Remember which holder was filled and with which tags, so the comparison
                    // above is accurate on the next bind.
                    _filledTagsHolder = tagsViewHolder;
                    _filledTags.Clear();
                    _filledTags.AddRange(_tags);
                    tagsViewHolder.SetData(_tags);
                }
            }
            else if (holder is AdViewHolder adViewHolder)
            {
                // GetArticlePosition returns the index of the last article before this ad, so
                // adding one gives the number of articles above it. Example: rows [Ad, CityHeader,
                // Highlighted, Article, Ad, Article, LoadMore], ad at position 4: two article rows
                // precede it, the offset goes from -1 to 1, plus one gives 2.
                var articlesBeforeAd = GetArticlePosition(position) + 1;
                var adCodes = _appConfig.IsDRALEVAN ? AppConstants.AdConstants.ArticleOverviewPages.OverviewAdsLim : AppConstants.AdConstants.ArticleOverviewPages.OverviewAds;
                // If no ad code is configured for that article count, the holder is bound with
                // null instead of an ad.
                if (adCodes.All(a => a.ArticlesBeforeAd != articlesBeforeAd))
                {
                    adViewHolder.SetData(null);
                    return;
                }

                // The ad code is picked by this ad's ordinal among all ad rows above it. In the
                // example above, one ad row precedes position 4, so ElementAt(1) is used.
                var positionOffset = _viewTypes.Take(position).Count(vt => vt == ViewType.TypeAd);
                var adViewModel = new AdViewModel(adCodes.ElementAt(positionOffset),
                    _viewModel.BuildAdUnitId(_settingsService), _viewModel.DataLayer);
                adViewHolder.SetData(adViewModel);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each view type gets its own layout. The same type value always yields the same
            // holder class, which RecyclerView relies on when recycling.
            var inflater = (LayoutInflater)parent.Context.GetSystemService(global::Android.Content.Context.LayoutInflaterService);
            switch ((ViewType)viewType)
            {
                case ViewType.TypeArticleNoImage:
                    return new ArticleViewHolder(inflater.Inflate(Resource.Layout.widget_article_no_image, parent, false), _pageOverviewConfig, false);
                case ViewType.TypeArticleImageLeft:
                    return new ArticleViewHolder(inflater.Inflate(Resource.Layout.widget_article_image_left, parent, false), _pageOverviewConfig, false);
                case ViewType.TypeArticleImageRight:
                    return new ArticleViewHolder(inflater.Inflate(Resource.Layout.widget_article_image_right, parent, false), _pageOverviewConfig, false);
                case ViewType.TypeArticleHighlighted:
                    return new ArticleFullImageViewHolder(inflater.Inflate(Resource.Layout.widget_article_highlight, parent, false), _pageOverviewConfig);
                case ViewType.TypeCityHeader:
                    return new ArticleCityHeaderViewHolder(inflater.Inflate(Resource.Layout.my_news_sticky_header_cities, parent, false), _citiesViewConfiguration, _settingsService, _navigationService);
                case ViewType.TypeTagHeader:
                    return new ArticleTagHeaderViewHolder(inflater.Inflate(Resource.Layout.widget_section_tagselector, parent, false), _mySelectionConfiguration, _settingsService);
                case ViewType.TypeLoadMore:
                    return new LoadMoreViewHolder(inflater.Inflate(Resource.Layout.load_more_container, parent, false), _pageOverviewConfig, _settingsService, _loadMoreController);
                case ViewType.TypeAd:
                    return new AdViewHolder(inflater.Inflate(Resource.Layout.widget_ad, parent, false), _adsService);
                case ViewType.TypeTags:
                    return new SearchResultTagsViewHolder(inflater.Inflate(Resource.Layout.search_results_tags, parent, false), _pageOverviewConfig, _settingsService);
                default:
                    // TypeFooter, and any value not listed, falls through to an empty placeholder
                    // view.
                    return new EmptyFooterViewHolder(new View(parent.Context));
            }
        }

        /// <summary>
        /// Row count comes only from _viewTypes, so any change to articles or tags must rebuild
        /// that list before NotifyDataSetChanged.
        /// </summary>
        public override int ItemCount => _viewTypes.Count;

        public override int GetItemViewType(int position)
        {
            return (int) _viewTypes[position];
        }

        private ViewType GetHeaderType()
        {
            return _header is CityViewModel ? ViewType.TypeCityHeader : ViewType.TypeTagHeader;
        }

        private ViewType GetHighlightedType()
        {
            // Only the first article is considered for the highlighted layout; a NoImage first
            // article falls back to the plain text row instead.
            return _articles[0].Layout == ArticleListItemStyle.NoImage
                ? ViewType.TypeArticleNoImage
                : ViewType.TypeArticleHighlighted;
        }

        private ViewType GetFooterType()
        {
            // A load-more row is shown only while the overview still has a next-page URL;
            // otherwise the list ends with the empty footer.
            return _viewModel?.LoadMoreUrl != null ? ViewType.TypeLoadMore : ViewType.TypeFooter;
        }


        private ViewType GetArticleType(int articleIndex)
        {
            if (_articles[articleIndex].Layout == ArticleListItemStyle.NoImage)
                return ViewType.TypeArticleNoImage;

            // Non-first articles with an image all share one side, chosen by the page overview
            // configuration.
            return !_pageOverviewConfig.ShouldUseLayoutImageRight
                ? ViewType.TypeArticleImageLeft
                : ViewType.TypeArticleImageRight;
        }

        /// <summary>
        /// Values 0 to 3 must stay the article row kinds, because GetArticlePosition treats any
        /// value up to 3 as an article.
        /// </summary>
        private enum ViewType
        {
            TypeArticleNoImage = 0,
            TypeArticleImageLeft = 1,
            TypeArticleImageRight = 2,
            TypeArticleHighlighted = 3,
            TypeCityHeader = 4,
            TypeTagHeader = 5,
            TypeLoadMore = 6,
            TypeFooter = 7,
            TypeAd = 8,
            TypeTags = 9
        }

        public void OnArticleItemClicked(ArticleOverviewItemViewModel article, SectionTypeCellHelper sectionHelper)
        {
            // The view tracker's event flag is reset before navigating, and the pager gets the
            // full _articles list so it can page beyond the tapped item.
            _overviewViewTracker.ResetTrackEventFlag();
            _articleDetailPagerController.NavigateToArticleDetailPager(article, _articles, false);
        }

        /// <summary>
        /// Counts the article rows from the start up to and including position. Starting at -1
        /// turns that count into a zero-based index into _articles. Example: rows [Ad, Header,
        /// Highlighted, Article] with position 3 count two article rows, giving index 1.
        /// </summary>
        private int GetArticlePosition(int position)
        {
            var offset = -1; //position = 0 needs to be the first Article instead of a header item
            for (var i = 0; i <= position; i++)
            {
                if((int)_viewTypes[i] <= 3) //Is an Article item
                    offset++;
            }
            return offset;
        }

        /// <summary>
        /// Builds the rows in this order: ads configured for zero articles, the header if one is
        /// set, the tag row if there are tags and the feature is on, the first article as
        /// highlighted, then each further article preceded by the ads whose ArticlesBeforeAd equals
        /// its index, then the ads for the total count, and finally the footer. Example: ad codes
        /// at 0 and 2, a city header, three articles and a load-more URL give [Ad, CityHeader,
        /// Highlighted, Article, Ad, Article, LoadMore].
        /// </summary>
        private List<ViewType> BuildViewTypes()
        {
            var result = new List<ViewType>();
            // Must select the same ad-code set as OnBindViewHolder, because the binder matches ad
            // rows back to codes by article count and ordinal.
            var adCodes = _appConfig.IsDRALEVAN ? AppConstants.AdConstants.ArticleOverviewPages.OverviewAdsLim : AppConstants.AdConstants.ArticleOverviewPages.OverviewAds;

            foreach (var _ in adCodes.Where(oa => oa.ArticlesBeforeAd == 0).ToList())
            {
                result.Add(ViewType.TypeAd);
            }
            
            var articleIndex = 0;
            
            if (_header != null)
                result.Add(GetHeaderType());
            if (_tags.Count > 0 && _settingsService.GetFeature(FeatureIdentifier.ShowTagsInResults))
                result.Add(ViewType.TypeTags);
            
            if (articleIndex < _articles.Count)
            {
                result.Add(GetHighlightedType());
                articleIndex++;
            }

            while (articleIndex < _articles.Count)
            {
                // articleIndex equals the number of articles already placed, so an ad with
                // ArticlesBeforeAd of n lands after the nth article.
                foreach (var _ in adCodes.Where(oa => oa.ArticlesBeforeAd == articleIndex).ToList())
                {
                    result.Add(ViewType.TypeAd);
                }
                result.Add(GetArticleType(articleIndex));
                articleIndex++;
            }
            // Ads whose count equals the total number of articles go after the last article, just
            // before the footer.
            foreach (var ad in adCodes.Where(oa => oa.ArticlesBeforeAd == articleIndex).ToList())
            {
                result.Add(ViewType.TypeAd);
            }
            result.Add(GetFooterType());
            return result;
        }

        /// <summary>
        /// On an explicit dispose, the navigation service and the ads service passed into the
        /// constructor are disposed as well, before the base adapter releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _navigationService?.Dispose();
                ((IDisposable)_adsService)?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
