/*
 * Sends audio playback analytics events through the event tracker. Each Track method builds a
 * dictionary with category "audio" and a label made of the article base URL and article id. It
 * adds an action name for the playback event, plus entries for the formatted total length, title,
 * short brand name, article date and player id. The stopped event also adds the played percentage.
 * Lengths are formatted as hh:mm:ss and the percentage is a rounded integer.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Configuration;

namespace OBDEZA.MobileApps.NewsApp.PodcastService
{
    public class PodcastTrackingService : IPodcastTrackingService
	{
        private readonly IEventTracker _eventTracker;

        private readonly IAppConfig _appConfig;
		
        public PodcastTrackingService(
            IEventTracker eventTracker,
            IAppConfig appConfig
		)
		{
			_eventTracker = eventTracker;
            _appConfig = appConfig;
		}

        public void TrackOnPlay(ArticleOverviewItemViewModel article, double totalAudioLength)
        {

            // The keys are passed to the tracker exactly as written; each method differs only in
            // event_action, apart from the extra entry for stopped.
            var dictionary = new Dictionary<string, string>
                {
                    { "event_category", "audio" },
                    { "event_label", _appConfig.ArticleBaseURL + "/" + article.ArticleId },
                    { "event_action", $"playing" },
                    { "cd_12", GetFormattedTime(totalAudioLength) },
                    { "cd_13", article.Title },
                    { "cd_14", _appConfig.ShortBrandName },
                    { "cd_15", article.ArticleDateTime },
                    { "cd_21", article.AudioPlayerId }
                };

            _eventTracker.Track(dictionary);
        }

        /// <summary>
        /// Same payload as TrackOnPlay, except that the action is "uniquePlay".
        /// </summary>
        public void TrackUniquePlay(ArticleOverviewItemViewModel article, double totalAudioLength)
        {

            var dictionary = new Dictionary<string, string>
                {
                    { "event_category", "audio" },
                    { "event_label", _appConfig.ArticleBaseURL + "/" + article.ArticleId },
                    { "event_action", $"uniquePlay" },
                    { "cd_12", GetFormattedTime(totalAudioLength) },
                    { "cd_13", article.Title },
                    { "cd_14", _appConfig.ShortBrandName },
                    { "cd_15", article.ArticleDateTime },
                    { "cd_21", article.AudioPlayerId }
                };

            _eventTracker.Track(dictionary);
        }

        public void TrackOnPaused(ArticleOverviewItemViewModel article, double totalAudioLength)
        {
            var dictionary = new Dictionary<string, string>
                {
                    { "event_category", "audio" },
                    { "event_label", _appConfig.ArticleBaseURL + "/" + article.ArticleId },
                    { "event_action", $"pause" },
                    { "cd_12", GetFormattedTime(totalAudioLength) },
                    { "cd_13", article.Title },
                    { "cd_14", _appConfig.ShortBrandName },
                    { "cd_15", article.ArticleDateTime },
                    { "cd_21", article.AudioPlayerId }
                };

            _eventTracker.Track(dictionary);
        }

        /// <summary>
        /// currentPlayedLength is used only for the percentage entry.
        /// </summary>
        public void TrackOnStopped(ArticleOverviewItemViewModel article, double totalAudioLength, double currentPlayedLength)
        {

            var dictionary = new Dictionary<string, string>
                {
                    { "event_category", "audio" },
                    { "event_label", _appConfig.ArticleBaseURL + "/" + article.ArticleId },
                    { "event_action", $"stopped" },
                    { "cd_12", GetFormattedTime(totalAudioLength) },
                    { "cd_57", $"{CalculatePlayedPercentage(currentPlayedLength, totalAudioLength)}" },
                    { "cd_13", article.Title },
                    { "cd_14", _appConfig.ShortBrandName },
                    { "cd_15", article.ArticleDateTime },
                    { "cd_21", article.AudioPlayerId }
                };

            _eventTracker.Track(dictionary);
        }

        public void TrackOnBuffering(ArticleOverviewItemViewModel article, double totalAudioLength)
		{

            var dictionary = new Dictionary<string, string>
                {
                    { "event_category", "audio" },
                    { "event_label", _appConfig.ArticleBaseURL + "/" + article.ArticleId },
                    { "event_action", $"buffering" },
                    { "cd_12", GetFormattedTime(totalAudioLength) },
                    { "cd_13", article.Title },
                    { "cd_14", _appConfig.ShortBrandName },
                    { "cd_15", article.ArticleDateTime },
                    { "cd_21", article.AudioPlayerId }
                };

			_eventTracker.Track(dictionary);
		}

		private string GetFormattedTime(double audioLength)
		{
			try
			{
				// The "hh" format shows only the hours part of the TimeSpan, so days are dropped.
				// 3725 seconds gives "01:02:05", and 90000 seconds (25 hours) gives "01:00:00".
				// Values that TimeSpan rejects, such as NaN or huge numbers, fall back to
				// "00:00:00".
				TimeSpan span = TimeSpan.FromSeconds(audioLength);
				return span.ToString("hh\\:mm\\:ss");
			}
			catch (Exception)
			{
				return "00:00:00";
			}
		}

		private int CalculatePlayedPercentage(double currentPlayedLength, double totalAudioLength)
		{
			// A zero or negative total returns 0 and avoids dividing by zero.
			if (totalAudioLength <= 0)
			{
				return 0;
			}

			// Math.Round's default rounds halves to even, so 12.5 becomes 12. The result is not
			// clamped, so playing past the total gives more than 100.
			return (int)Math.Round((currentPlayedLength / totalAudioLength) * 100);
		}
	}
}
