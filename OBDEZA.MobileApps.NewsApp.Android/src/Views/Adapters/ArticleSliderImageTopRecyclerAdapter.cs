/*
 * Binds the article tiles of one widget and turns a tile click into podcast playback, or into
 * tracking and navigation. SetArticles fills the list. SetItemBackgroundColor, SetParticlesInfo,
 * SetPersonalisedInfo and WidgetType hold state that is read later, at bind or click time, so they
 * should be set before tiles are bound or clicked. Each holder gets this adapter as its click
 * listener only while it is attached to the window, and OnArticleItemClicked is where those clicks
 * arrive.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using static OBDEZA.MobileApps.NewsApp.Android.Tracking.PerformanceMonitoring;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class ArticleSliderImageTopRecyclerAdapter : RecyclerView.Adapter, IArticleItemClickListener
    {
        private readonly IEventTracker _eventTracker;
        private readonly IPodcastPlayerService<AppCompatActivity> _podcastPlayerService;

        private readonly List<ArticleOverviewItemViewModel> _articles;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        /// <summary>
        /// Chooses which tracking event OnArticleItemClicked sends; any value other than the three
        /// handled there sends no event, but navigation still happens.
        /// </summary>
        public WidgetType WidgetType { get; set; }

        /// <summary>
        /// Applied to each tile in OnBindViewHolder; setting it does not notify, so only tiles
        /// bound afterwards pick up the new colour.
        /// </summary>
        private Color _itemBackgroundColor;
        /// <summary>
        /// These particles and personalised values are only read when a click is tracked; until
        /// their setters run they hold default values and are passed on as such.
        /// </summary>
        private Guid _particlesRequestId;
        private string _particlesSource;
        private string _pageType;
        private string _personalisedCategory;
        private string _personalisedCampaignCode;

        public ArticleSliderImageTopRecyclerAdapter(ArticleDetailPagerController articleDetailPagerController,
            IEventTracker eventTracker, NewsAppEventDataLayerFactory dataLayerFactory,
            IPodcastPlayerService<AppCompatActivity> podcastPlayerService)
        {
            _articleDetailPagerController = articleDetailPagerController;
            _eventTracker = eventTracker;
            _dataLayerFactory = dataLayerFactory;
            _podcastPlayerService = podcastPlayerService;
            _articles = new List<ArticleOverviewItemViewModel>();
        }

        [Preserve]
        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);
            // The listener is set on attach and cleared on detach, so a holder only reports clicks
            // while on screen and drops its reference to this adapter when it leaves the window.
            if (holder is IArticleItemClickListenerViewHolder articleItemClickListenerViewHolder)
            {
                articleItemClickListenerViewHolder.ArticleItemClickListener = this;
            }

            if (holder is IViewHolderLifecycle viewHolderLifecycle)
            {
                viewHolderLifecycle.OnAttachedToWindow();
            }
        }

        [Preserve]
        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            base.OnViewDetachedFromWindow(holder);
            if (holder is IArticleItemClickListenerViewHolder articleItemClickListenerViewHolder)
            {
                articleItemClickListenerViewHolder.ArticleItemClickListener = null;
            }

            if (holder is IViewHolderLifecycle viewHolderLifecycle)
            {
                viewHolderLifecycle.OnDetachedFromWindow();
            }
        }

        public void SetItemBackgroundColor(Color color)
        {
            _itemBackgroundColor = color;
        }

        public void SetArticles(List<ArticleOverviewItemViewModel> widgetArticles)
        {
            _articles.Clear();
            // The items are copied into the adapter's own list, so later changes to the caller's
            // list are not seen until SetArticles runs again; NotifyDataSetChanged then rebinds
            // every row.
            _articles.AddRange(widgetArticles);
            NotifyDataSetChanged();
        }

        public void SetParticlesInfo(Guid requestId, string source, string pageType)
        {
            _particlesRequestId = requestId;
            _particlesSource = source;
            _pageType = pageType;
        }

        public void SetPersonalisedInfo(string category, string campaignCode)
        {
            _personalisedCategory = category;
            _personalisedCampaignCode = campaignCode;
        }

        enum CellType
        {
            Footer,
            Article
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Only article tiles take data; the footer holder has nothing to bind.
            if (holder is ArticleSingleTileViewHolder tileViewHolder)
            {
                tileViewHolder.SetData(_articles[position], _itemBackgroundColor);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Article rows inflate the tile layout without attaching it to the parent, since
            // RecyclerView adds the view itself; any other view type gets a blank view in an empty
            // footer holder.
            if (viewType == (int)CellType.Article)
            {
                var inflater = (LayoutInflater)parent.Context.GetSystemService("layout_inflater");
                var articleLayout = inflater.Inflate(Resource.Layout.article_slider_details_view, parent, false);
                return new ArticleSingleTileViewHolder(articleLayout);
            }

            return new EmptyFooterViewHolder(new View(parent.Context));
        }

        public void OnArticleItemClicked(ArticleOverviewItemViewModel article, SectionTypeCellHelper sectionHelper)
        {
            // Podcasts start playback and return here, so they get no trace, no tracking event and
            // no navigation.
            if (article.ArticleType == ArticleType.Podcast)
            {
                _podcastPlayerService.PlayItem(article);
                return;
            }

            // The trace is started before tracking and navigation for every non-podcast click.
            Service.StartTrace(MHTrace.OpenArticle);
            switch (WidgetType)
            {
                case WidgetType.ParticleBannerSlider:
                    // Zero-based slot in the current list found by IndexOf, for example 2 for the
                    // third tile, or -1 if the article is not in the list.
                    var position = _articles.IndexOf(article);
                    var eventTrackingData = _dataLayerFactory.CreateParticlesWidgetArticleClickedDataLayer(article, _particlesRequestId, _particlesSource, position, _pageType);
                    _eventTracker.Track(eventTrackingData);
                    break;
                case WidgetType.ReadLaterWidget:
                    var readLaterTrackingData = _dataLayerFactory.CreateReadLaterArticleClick(article);
                    _eventTracker.Track(readLaterTrackingData);
                    break;
                case WidgetType.PersonaliseWidget:
                    var personalisedTrackingData = _dataLayerFactory.CreatePersonalisedWidgetArticleClick(_personalisedCampaignCode, _personalisedCategory, article);
                    _eventTracker.Track(personalisedTrackingData);
                    break;
            }

            // Opens the detail pager with the clicked article and the full article list.
            _articleDetailPagerController.NavigateToArticleDetailPager(article, _articles, false);
        }

        public override int ItemCount => _articles.Count;

        public override int GetItemViewType(int position)
        => position == _articles.Count ? (int)CellType.Footer : (int)CellType.Article;
    }
}
