/*
 * Shows a list of trending article view models in a RecyclerView, drawing the first row with a
 * header layout and every other row with the standard layout. SetArticles replaces the list and
 * asks for a full rebind. GetItemViewType picks the row type, OnCreateViewHolder inflates the
 * matching layout, and OnBindViewHolder fills the holder with its article and rank. Clicks from
 * the holders come back through the listener method and open the article pager with the whole
 * list.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    using System.Collections.Generic;
    using global::Android.Content;
    using global::Android.Runtime;
    using global::Android.Views;
    using AndroidX.RecyclerView.Widget;
    using OBDEZA.MobileApps.Components.Tracking;
    using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
    using OBDEZA.MobileApps.NewsApp.Android.Configuration;
    using OBDEZA.MobileApps.NewsApp.Android.Helpers;
    using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
    using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
    using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
    using OBDEZA.MobileApps.NewsApp.Tracking;
    using OBDEZA.MobileApps.Utilities.Configuration;
    using OBDEZA.MobileApps.Utilities.Diagnostics;
    using Autofac;
    using OBDEZA.MobileApps.Utilities.Models;

    /// <summary>
    /// The adapter passes itself to each view holder as the click listener, so every row's click
    /// ends in OnArticleItemClicked.
    /// </summary>
    public class TrendingRecyclerAdapter : RecyclerView.Adapter, IArticleItemClickListener
    {
        /// <summary>
        /// Built once and only changed in place; the same instance is handed to the pager
        /// controller on click.
        /// </summary>
        private readonly List<ArticleOverviewItemViewModel> _articles;
        private readonly ArticleDetailPagerController _articleDetailPagerController;
        private readonly IAndroidTrendingConfiguration _trendingConfiguration;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly IAppConfig _appConfig;
        /// <summary>
        /// Makes sure the list is cleared on the first managed dispose only.
        /// </summary>
        private bool _disposed;

        private enum TrendingArticleViewHolderType
        {
            TypeHeader,
            TypeNormal,
        }

        public TrendingRecyclerAdapter(ArticleDetailPagerController articleDetailPagerController, IAndroidTrendingConfiguration trendingConfiguration, IAppConfig appConfig, IEventTracker eventTracker, NewsAppEventDataLayerFactory dataLayerFactory)
        {
            _articleDetailPagerController = articleDetailPagerController;
            _appConfig = appConfig;
            _dataLayerFactory = dataLayerFactory;
            _eventTracker = eventTracker;
            _trendingConfiguration = trendingConfiguration;
            _articles = new List<ArticleOverviewItemViewModel>();
        }

        /// <summary>
        /// Used when the Android runtime rebuilds the managed wrapper from a Java handle; the
        /// dependencies come from the app container instead of arguments, and the list starts empty
        /// until SetArticles is called.
        /// </summary>
        protected TrendingRecyclerAdapter(System.IntPtr intPtr, JniHandleOwnership handle)
            : base(intPtr, handle)
        {
            Logger.Warning(
                "Trending recycler adapter restored from IntPtr, this state should never occur.");

            // Resolve the dependencies from the Autofac container
            _articleDetailPagerController = App.Container.Resolve<ArticleDetailPagerController>();
            _appConfig = App.Container.Resolve<IAppConfig>();
            _dataLayerFactory = App.Container.Resolve<NewsAppEventDataLayerFactory>();
            _eventTracker = App.Container.Resolve<IEventTracker>();
            _trendingConfiguration = App.Container.Resolve<IAndroidTrendingConfiguration>();

            _articles = new List<ArticleOverviewItemViewModel>();
        }

        /// <summary>
        /// Copies the items into the adapter's own list, so later changes to the caller's sequence
        /// are not seen; a null argument makes AddRange throw after the list has already been
        /// cleared.
        /// </summary>
        public void SetArticles(IEnumerable<ArticleOverviewItemViewModel> articles)
        {
            _articles.Clear();
            _articles.AddRange(articles);
            NotifyDataSetChanged();
        }

        public override int ItemCount => _articles.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // inflate the layout from the article item we just created
            var inflater = (LayoutInflater)parent.Context.GetSystemService(Context.LayoutInflaterService);

            // since we have multiple different layouts (the first items is not the standard item,
            // we have to add a difference on the type to inflate the correct layout)
            TrendingArticleViewHolder viewHolder;
            // The view type comes from GetItemViewType, so only the row at position 0 gets the
            // header layout.
            if (viewType == (int)TrendingArticleViewHolderType.TypeHeader)
            {
                var headerView = inflater.Inflate(Resource.Layout.item_trending_article_header, parent, false);
                // The header holder is stored in a TrendingArticleViewHolder variable, so both
                // layouts are bound the same way in OnBindViewHolder.
                viewHolder = new TrendingHeaderArticleViewHolder(headerView, this, _trendingConfiguration, _appConfig, _eventTracker, _dataLayerFactory);
            }
            else
            {
                var itemView = inflater.Inflate(Resource.Layout.item_trending_article, parent, false);
                viewHolder = new TrendingArticleViewHolder(itemView, this, _trendingConfiguration, _appConfig, _eventTracker, _dataLayerFactory);
            }

            return viewHolder;
        }

        /// <summary>
        /// The rank shown is one-based, so position 0 gets rank 1 and position 4 gets rank 5; a
        /// holder of any other type is left unbound.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            (holder as TrendingArticleViewHolder)?.UpdateContent(_articles[position], position + 1);
        }

        /// <summary>
        /// With an empty list no position is asked for, so no header is created.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position == 0
                ? (int)TrendingArticleViewHolderType.TypeHeader : (int)TrendingArticleViewHolderType.TypeNormal;
        }

        /// <summary>
        /// The section helper is not used; the pager gets the clicked article together with the
        /// full trending list so it can page through all of them.
        /// </summary>
        public void OnArticleItemClicked(ArticleOverviewItemViewModel article, SectionTypeCellHelper sectionHelper)
        {
            _articleDetailPagerController.NavigateToArticleDetailPager(article, _articles, true);
        }

        /// <summary>
        /// The list is cleared only on an explicit dispose, and the base dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed && disposing)
            {
                _disposed = true;
                _articles.Clear();
            }

            base.Dispose(disposing);
        }
    }
}
