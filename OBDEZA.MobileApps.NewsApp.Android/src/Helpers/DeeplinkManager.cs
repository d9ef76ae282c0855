/*
 * Keeps at most one pending deep link and turns it into a navigation when CheckAndHandleDeeplink
 * is called. A new link replaces any link not yet handled, and taking the link clears it, so each
 * link is handled at most once. A lock guards the pending link, while both events are raised
 * outside the lock. The navigation service is resolved only when the first link is handled.
 */
using System;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Navigation;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    /// <summary>
    /// Holds the deep link of a push message or deferred app link until it is handled, then opens
    /// the screen it names.
    /// </summary>
    public class DeeplinkManager : IDeeplinkManager
    {
        private readonly Lazy<NavigationService> _navigationService;
        private readonly object _lock = new object();
        private DeeplinkParseResult _deeplink;

        public DeeplinkManager(Lazy<NavigationService> navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Read without the lock, so it can change before CheckAndHandleDeeplink runs; that method
        /// checks for null again itself.
        /// </summary>
        public bool HasDeeplink => _deeplink != null;

        public event EventHandler DeeplinkAdded;
        public event EventHandler DeeplinkHandled;

        public void AddDeeplink(DeeplinkParseResult deeplink)
        {
            if (deeplink == null)
            {
                return;
            }

            lock (_lock)
            {
                _deeplink = deeplink;
            }

            // Raised after the lock is released, so a handler may call CheckAndHandleDeeplink
            // straight away.
            DeeplinkAdded?.Invoke(this, EventArgs.Empty);
        }

        public void CheckAndHandleDeeplink()
        {
            DeeplinkParseResult deeplink;
            lock (_lock)
            {
                // Reading and clearing together under the lock means two callers cannot both get
                // the same link; the second finds null and returns.
                deeplink = _deeplink;
                _deeplink = null;
            }

            if (deeplink == null)
            {
                return;
            }

            // If Handle throws, the link is already cleared and DeeplinkHandled is not raised.
            Handle(deeplink);
            DeeplinkHandled?.Invoke(this, EventArgs.Empty);
        }

        private void Handle(DeeplinkParseResult deeplink)
        {
            var navigationService = _navigationService.Value;
            var value = deeplink.DeeplinkValue;

            switch (deeplink.LinkType)
            {
                case DeeplinkType.ArticleDetail:
                case DeeplinkType.ArticleWidget:
                case DeeplinkType.LiveSportsArticle:
                    // All three article kinds open the single-article screen with the same second
                    // argument.
                    navigationService.NavigateToSingleArticle(value, true);
                    break;
                case DeeplinkType.Podcast:
                    navigationService.PresentPodcastDialogAfterPush(value, string.Empty);
                    break;
                case DeeplinkType.Briefing:
                    navigationService.NavigateToBriefingFromNotification(value);
                    break;
                case DeeplinkType.ExtraPage:
                    navigationService.OpenExtraPage(value);
                    break;
                case DeeplinkType.LiveSports:
                    navigationService.OpenLiveSportsPage(value);
                    break;
                case DeeplinkType.Section:
                    navigationService.OpenSectionPage(value);
                    break;
                case DeeplinkType.Tag:
                case DeeplinkType.Dossier:
                    navigationService.OpenTagPage(value);
                    break;
                case DeeplinkType.Search:
                    navigationService.NavigateTo(NavigationPage.Search, value);
                    break;
                case DeeplinkType.Registration:
                    navigationService.NavigateTo(NavigationPage.Login, value);
                    break;
                // Any link type not listed above opens the home screen.
                default:
                    navigationService.NavigateHome();
                    break;
            }
        }
    }
}
