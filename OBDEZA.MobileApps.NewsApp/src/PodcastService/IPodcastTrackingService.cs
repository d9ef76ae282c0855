/*
 * Reports podcast playback stages: play, unique play, pause, buffering and stop. Every call gets
 * the article and its total audio length, and only TrackOnStopped also gets the length already
 * played.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.PodcastService
{
    public interface IPodcastTrackingService
    {
        void TrackOnPlay(ArticleOverviewItemViewModel article, double totalAudioLength);

        void TrackUniquePlay(ArticleOverviewItemViewModel article, double totalAudioLength);

        void TrackOnPaused(ArticleOverviewItemViewModel article, double totalAudioLength);

        void TrackOnStopped(ArticleOverviewItemViewModel article, double totalAudioLength, double currentPlayedLength);

        void TrackOnBuffering(ArticleOverviewItemViewModel article, double totalAudioLength);
    }
}
