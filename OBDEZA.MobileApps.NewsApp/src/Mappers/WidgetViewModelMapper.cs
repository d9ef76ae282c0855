/*
 * Turns a page's list of widget models into a list of widget view models by picking, for each
 * widget, the mapper that matches its runtime type. Every concrete mapper is injected through the
 * constructor and used in exactly one switch case. The read later manager is asked once per read
 * later widget and can drop that widget from the output. Widgets that match no case are skipped
 * silently, so the output can be shorter than the input but keeps its order.
 */
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Models.Widgets.PersonalisedWidget;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class WidgetViewModelMapper : IViewModelMapper<List<Widget>, List<WidgetViewModel>>
    {
        /// <summary>
        /// Takes fifteen widget-specific mappers plus the read later manager, and stores each one
        /// unchanged for MapToViewModel.
        /// </summary>
        public WidgetViewModelMapper(
            IViewModelMapper<HtmlWidget, HtmlWidgetViewModel> htmlWidgetViewMapper,
            IViewModelMapper<UrlWidget, UrlWidgetViewModel> urlWidgetViewMapper,
            IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel> articleListWidgetViewMapper,
            IViewModelMapper<LiveSportsAnnouncementWidget, LiveSportsAnnouncementWidgetViewModel> liveSportsAnnouncementWidgetMapper,
            IViewModelMapper<AdWidget, AdWidgetViewModel> adWidgetMapper,
            IViewModelMapper<BreakingWidget, BreakingWidgetViewModel> breakingWidgetMapper,
            IViewModelMapper<Bel20Widget, Bel20WidgetViewModel> bel20WidgetMapper,
            IViewModelMapper<BannerWidget, BannerWidgetViewModel> bannerWidgetMapper,
            IViewModelMapper<PollWidget, PollWidgetViewModel> pollWidgetMapper,
            IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel> personalisedWidgetMapper,
            IViewModelMapper<MessagentContentRendererWidget, MessagentContentRendererWidgetViewModel> messagentContentRendererWidgetMapper,
            IViewModelMapper<ReadLaterWidget, ReadLaterWidgetViewModel> readLaterMapper,
            IViewModelMapper<ParticlesWidget, ParticlesWidgetViewModel> particlesMapper,
            IViewModelMapper<ProfileWidget, ProfileWidgetViewModel> profileMapper,
            IViewModelMapper<RssWidget, RssWidgetViewModel> rssMapper,
            IReadLaterManager readLaterManager)
        {
            _htmlWidgetViewMapper = htmlWidgetViewMapper;
            _urlWidgetViewMapper = urlWidgetViewMapper;
            _articleListWidgetViewMapper = articleListWidgetViewMapper;
            _liveSportsAnnouncementWidgetMapper = liveSportsAnnouncementWidgetMapper;
            _adWidgetMapper = adWidgetMapper;
            _breakingWidgetMapper = breakingWidgetMapper;
            _bel20WidgetMapper = bel20WidgetMapper;
            _bannerWidgetMapper = bannerWidgetMapper;
            _pollWidgetMapper = pollWidgetMapper;
            _personalisedWidgetMapper = personalisedWidgetMapper;
            _messagentContentRendererWidgetMapper = messagentContentRendererWidgetMapper;
            _readLaterMapper = readLaterMapper;
            _particlesMapper = particlesMapper;
            _profileMapper = profileMapper;
            _rssMapper = rssMapper;
            _readLaterManager = readLaterManager;
        }
        private readonly IViewModelMapper<HtmlWidget, HtmlWidgetViewModel> _htmlWidgetViewMapper;
        private readonly IViewModelMapper<UrlWidget, UrlWidgetViewModel> _urlWidgetViewMapper;
        private readonly IViewModelMapper<ArticleListWidget, ArticleListWidgetViewModel> _articleListWidgetViewMapper;
        private readonly IViewModelMapper<LiveSportsAnnouncementWidget, LiveSportsAnnouncementWidgetViewModel> _liveSportsAnnouncementWidgetMapper;
        private readonly IViewModelMapper<AdWidget, AdWidgetViewModel> _adWidgetMapper;
        private readonly IViewModelMapper<BreakingWidget, BreakingWidgetViewModel> _breakingWidgetMapper;
        private readonly IViewModelMapper<Bel20Widget, Bel20WidgetViewModel> _bel20WidgetMapper;
        private readonly IViewModelMapper<BannerWidget, BannerWidgetViewModel> _bannerWidgetMapper;
        private readonly IViewModelMapper<PollWidget, PollWidgetViewModel> _pollWidgetMapper;
        private readonly IViewModelMapper<PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel> _personalisedWidgetMapper;
        private readonly IViewModelMapper<MessagentContentRendererWidget, MessagentContentRendererWidgetViewModel> _messagentContentRendererWidgetMapper;
        private readonly IViewModelMapper<ReadLaterWidget, ReadLaterWidgetViewModel> _readLaterMapper;
        private readonly IViewModelMapper<ParticlesWidget, ParticlesWidgetViewModel> _particlesMapper;
        private readonly IViewModelMapper<ProfileWidget, ProfileWidgetViewModel> _profileMapper;
        private readonly IViewModelMapper<RssWidget, RssWidgetViewModel> _rssMapper;
        /// <summary>
        /// Used only to decide whether read later widgets appear in the output at all.
        /// </summary>
        private readonly IReadLaterManager _readLaterManager;

        /// <summary>
        /// The widgets list must be non-null, since the loop enumerates it directly. An empty list
        /// gives an empty result.
        /// </summary>
        public List<WidgetViewModel> MapToViewModel(List<Widget> widgets)
        {
            // A new list is built on each call, so callers never share a result between mappings.
            var result = new List<WidgetViewModel>();

            foreach (var widget in widgets)
            {
                // Type patterns are tested from top to bottom and the first match wins. Moving a
                // case above another changes the outcome for any widget that matches both types. A
                // null entry matches none of the type patterns and is skipped.
                switch (widget)
                {
                    case ParticlesWidget particlesWidget:
                        result.Add(_particlesMapper.MapToViewModel(particlesWidget));
                        break;
                    // Read later is checked on every call, not cached, so a change in
                    // ReadLaterAllowed takes effect the next time the list is mapped.
                    case ReadLaterWidget readLaterWidget:
                        // `continue` moves straight to the next widget without adding anything.
                        // For example, with [Html, ReadLater, Poll] and read later not allowed,
                        // the result is two view models: Html, then Poll.
                        if (!_readLaterManager.ReadLaterAllowed)
                            continue;

                        result.Add(_readLaterMapper.MapToViewModel(readLaterWidget));
                        break;
                    case HtmlWidget htmlWidget:
                        result.Add(_htmlWidgetViewMapper.MapToViewModel(htmlWidget));
                        break;
                    case UrlWidget urlWidget:
                        result.Add(_urlWidgetViewMapper.MapToViewModel(urlWidget));
                        break;
                    case ArticleListWidget articleListWidget:
                        result.Add(_articleListWidgetViewMapper.MapToViewModel(articleListWidget));
                        break;
                    case LiveSportsAnnouncementWidget liveSportsAnnouncementWidget:
                        result.Add(_liveSportsAnnouncementWidgetMapper.MapToViewModel(liveSportsAnnouncementWidget));
                        break;
                    case AdWidget adWidget:
                        result.Add(_adWidgetMapper.MapToViewModel(adWidget));
                        break;
                    case BreakingWidget breakingWidget:
                        result.Add(_breakingWidgetMapper.MapToViewModel(breakingWidget));
                        break;
                    case Bel20Widget bel20Widget:
                        result.Add(_bel20WidgetMapper.MapToViewModel(bel20Widget));
                        break;
                    case BannerWidget bannerWidget:
                        result.Add(_bannerWidgetMapper.MapToViewModel(bannerWidget));
                        break;
                    case PollWidget pollWidget:
                        result.Add(_pollWidgetMapper.MapToViewModel(pollWidget));
                        break;
                    case PersonalisedArticleListWidget personalisedArticleList:
                        result.Add(_personalisedWidgetMapper.MapToViewModel(personalisedArticleList));
                        break;
                    case MessagentContentRendererWidget messagentContentRendererWidget:
                        result.Add(_messagentContentRendererWidgetMapper.MapToViewModel(messagentContentRendererWidget));
                        break;
                    case ProfileWidget profileWidget:
                        result.Add(_profileMapper.MapToViewModel(profileWidget));
                        break;
                    // No default case follows, so a widget of any other type adds nothing and
                    // gives no error.
                    case RssWidget rssWidget:
                        result.Add(_rssMapper.MapToViewModel(rssWidget));
                        break;
                }
            }

            // The result holds at most one view model per input widget, in input order.
            return result;
        }

    }
}
