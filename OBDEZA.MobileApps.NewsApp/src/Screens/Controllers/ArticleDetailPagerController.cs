/*
 * Keeps the article list, starting position, numbering flag and count-view colour for an article
 * detail pager, then asks the navigation service to open the pager with this controller as its
 * source. The pager reads these properties back and turns overview items into detail view models
 * one at a time through the injected mapper. One of the NavigateToArticleDetailPager overloads
 * must succeed before ArticleDetailViewModelForPosition or GetArticlePosition is called, because
 * Articles is unset until then.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public class ArticleDetailPagerController
    {
        private readonly IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> _articleDetailViewModelMapper;
        private readonly ICountViewConfiguration _countViewConfiguration;
        private readonly ISharedNavigationService _navigationService;

        public ArticleDetailPagerController(IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel> articleDetailViewModelMapper, ICountViewConfiguration countViewConfiguration, ISharedNavigationService navigationService)
        {
            _articleDetailViewModelMapper = articleDetailViewModelMapper;
            _countViewConfiguration = countViewConfiguration;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Holds the caller's list reference as passed in, so later changes the caller makes to
        /// that list show up here too.
        /// </summary>
        public List<ArticleOverviewItemViewModel> Articles { get; private set; }

        /// <summary>
        /// The starting index is stored without a range check.
        /// </summary>
        public int Position { get; private set; }

        public bool ShowArticleNumbering { get; private set; }

        public Color CountViewColor { get; private set; }

        public ArticleDetailViewModel ConvertToArticleDetailViewModel(ArticleOverviewItemViewModel overViewItem)
        {
            return _articleDetailViewModelMapper.MapToViewModel(overViewItem);
        }

        public ArticleDetailViewModel ArticleDetailViewModelForPosition(int position)
        {
            // Relies on Articles having been set by a navigate call and on position lying within
            // it; list indexing throws otherwise.
            return ConvertToArticleDetailViewModel(Articles[position]);
        }

        public void NavigateToArticleDetailPager(int position, List<ArticleOverviewItemViewModel> articles, bool showArticleNumbering = false, Color? countViewColor = null)
        {
            // A null or empty list leaves all earlier state untouched and does not navigate.
            if (articles == null || articles.Count == 0) return;
            Articles = articles;
            Position = position;
            ShowArticleNumbering = showArticleNumbering;
            // With no explicit colour, the configured background colour is used.
            CountViewColor = countViewColor ?? _countViewConfiguration.BackgroundColor;
            // Runs last so the pager sees every property already set on this instance.
            _navigationService.NavigateToArticleDetailPager(this);
        }

        public void NavigateToArticleDetailPager(ArticleOverviewItemViewModel article, List<ArticleOverviewItemViewModel> articles, bool showArticleNumbering = false, Color? countViewColor = null)
        {
            var positionInList = GetArticlePositionFromList(article, articles);
            // An article that is missing or null yields -1, which becomes 0, so the pager opens on
            // the first item: for example, an unmatched article in a list of five starts at
            // position 0.
            NavigateToArticleDetailPager(positionInList == -1 ? 0 : positionInList, articles, showArticleNumbering, countViewColor);
        }

        public int GetArticlePosition(ArticleDetailViewModel article)
        {
            ArticleOverviewItemViewModel overview = null;
            // The loop does not stop early, so with repeated ArticleIds the last matching overview
            // wins; with no match overview stays null and the result is -1.
            foreach (var o in Articles)
            {
                if (article.ArticleId == o.ArticleId)
                {
                    overview = o;
                }
            }
            // The index is then found again through Equals, so with items equal by Equals the
            // first equal index is returned.
            return GetArticlePositionFromList(overview, Articles);
        }

        private int GetArticlePositionFromList(ArticleOverviewItemViewModel article, IReadOnlyList<ArticleOverviewItemViewModel> articles)
        {
            // A null article returns -1 without scanning the list.
            if (article == null) return -1;
            for (var i = 0; i < articles.Count; i++)
            {
                if (article.Equals(articles[i])) return i;
            }

            return -1;
        }
    }
}
