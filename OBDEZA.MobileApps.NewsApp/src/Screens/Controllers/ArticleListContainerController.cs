/*
 * Fetches a section's article overview through a cached REST service and maps it into an
 * ArticleOverviewViewModel, which the base controller then stores and publishes. It also appends
 * further article pages onto the stored view model for paging. Request URLs are the configured API
 * base plus the given parameter, so the base class's versioned URL rules do not apply here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Network;
using System.Threading.Tasks;
using System.Threading;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ArticleListContainerController : BaseContainerController<SectionOverview, ArticleOverviewViewModel>, IArticleController
    {
        readonly ICachedRestService<SectionOverview> _sectionOverviewService;
        readonly IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> _articleOverviewItemMapper;
        readonly IViewModelMapper<Metadata, MetadataViewModel> _metadataViewModelMapper;
        
        public ArticleListContainerController(ICachedRestService<SectionOverview> sectionOverviewService,
            IContainerAggregateService aggregateService,
            IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel> articleOverviewItemMapper,
            IViewModelMapper<Metadata, MetadataViewModel> metadataViewModelMapper) : base(aggregateService)
        {
            _sectionOverviewService = sectionOverviewService;
            _articleOverviewItemMapper = articleOverviewItemMapper;
            _metadataViewModelMapper = metadataViewModelMapper;
        }

        protected override Task<SectionOverview> InvalidateCacheAndFetchNewData(string apiParameter)
        {
            return _sectionOverviewService.InvalidateCacheAndGetNewDataAsync(CreateRequestUrl(apiParameter));
        }

        protected override string ApiMethod => "";

        /// <summary>
        /// Replaces the base builder entirely, so ApiMethod and the relative-versus-versioned split
        /// are unused here. A base of B/ and a parameter news/top give B/news/top, with exactly one
        /// slash between them; a null parameter gives the base followed by a single slash.
        /// </summary>
        protected override string CreateRequestUrl(string apiMethodAndParameter)
        {
            return AppConfiguration.ApiBaseURL.TrimEnd('/') + "/" + apiMethodAndParameter;
        }

        protected override Task<SectionOverview> FetchData(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            return _sectionOverviewService.Get(CreateRequestUrl(apiParameter));
        }

        protected override ArticleOverviewViewModel ToViewModel(SectionOverview data)
        {
            if (data == null) return null;
            
            // Articles stays null when the model has no list, and each item and the metadata go
            // through the injected mappers; a null Articles list makes UpdateArticleOverview leave
            // the stored data unchanged.
            var viewmodel = new ArticleOverviewViewModel
            {
                Articles = data.Articles?.Select(_articleOverviewItemMapper.MapToViewModel).ToList() ,
                LoadMoreUrl = data.LoadMoreUrl,
                Metadata = _metadataViewModelMapper.MapToViewModel(data.Metadata)
            };
            // The data layer is copied into a new dictionary, so later edits to the model's
            // dictionary and the view model's dictionary do not affect each other.
            if(data.DataLayer != null) viewmodel.DataLayer = new Dictionary<string, string>(data.DataLayer);
            return viewmodel;
        }

        public int UpdateArticleOverview(ArticleOverviewViewModel data)
        {
            // Returns the index of the last article before the append, or 0 when nothing is
            // stored. With 10 stored articles it returns 9 and the new page starts at index 10.
            // LoadMoreUrl is replaced so that the next page request uses the newer link.
            int lastInsertedItemIndex = 0;
            if (Data.Articles != null)
            {
                lastInsertedItemIndex = Data.Articles.Count - 1;
                Data.Articles.AddRange(data.Articles);
                Data.LoadMoreUrl = data.LoadMoreUrl;
            }
            return lastInsertedItemIndex;
        }
    }
}
