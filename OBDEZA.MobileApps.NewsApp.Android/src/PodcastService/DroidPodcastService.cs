using System;
using Android.App;
using AndroidX.AppCompat.App;
using AlraRen.DortaTec.Android.Player;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.PodcastService
{
    /// <summary>
    /// Plays article audio in the DortaTec player and tracks each play.
    /// </summary>
    public class DroidPodcastService : IPodcastPlayerService<AppCompatActivity>
    {
        private readonly IPodcastTrackingService _trackingService;

        public DroidPodcastService(IEventTracker eventTracker, IAppConfig appConfig)
        {
            _trackingService = new PodcastTrackingService(eventTracker, appConfig);
        }

        private static DortaTec Player => DortaTec.GetInstance(Application.Context);

        public bool IsPlayerActive => Player?.IsActive ?? false;

        public EventHandler OnPlaying { get; set; }

        public EventHandler OnStopped { get; set; }

        public void PlayItem(ArticleOverviewItemViewModel item)
        {
            var player = Player;
            if (item == null || player == null)
            {
                return;
            }

            player.Load(new DefaultDroidPlayerItem(item));
            player.Play();

            // The player reports the duration in milliseconds; tracking takes seconds.
            _trackingService.TrackOnPlay(item, player.Duration / 1000d);
            OnPlaying?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The DortaTec player shows its controls in its media notification; it has no
        /// full-screen player of its own to present.
        /// </summary>
        public void PresentFullScreenPlayer(AppCompatActivity viewControllerOrActivity)
        {
        }
    }
}
