/*
 * Plays an article's podcast and shows a full-screen player on a presenter whose type each
 * platform picks; OnPlaying and OnStopped are settable delegate properties, not events.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.PodcastService
{
    public interface IPodcastPlayerService<PresentationType>
    {
        bool IsPlayerActive { get; }

        EventHandler OnPlaying { get; set; }

        EventHandler OnStopped { get; set; }

        void PlayItem(ArticleOverviewItemViewModel item);

        void PresentFullScreenPlayer(PresentationType viewControllerOrActivity);
    }
}
