/*
 * Counts article reads and reports each one by posting to ApiBaseURL/readUri in the background. A
 * post is skipped when the URI equals the last one posted successfully.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public class ReadCounter : IReadCounter
    {
        private readonly IRest<string> _restService;
        private readonly IAppConfig _appConfig;
        /// <summary>
        /// Last URI whose post succeeded. Guarded by _lockObject because posts run on pool threads.
        /// </summary>
        private string _previousReadUri = null;
        private readonly object _lockObject = new object();
        public ReadCounter(IRest<string> restService, IAppConfig appConfig)
        {
            _appConfig = appConfig;
            _restService = restService;
        }

        public int ReadCount { get; set; }

        public void TrackRead(string readUri)
        {
            if (!string.IsNullOrEmpty(readUri))
            {
                // The count rises for every non-empty URI, including repeats that are not posted
                // and posts that later fail. TrackRead returns without waiting for the post.
                ReadCount++;
                Task.Run(async () =>
                {
                    await TrackReadAsync(readUri).ConfigureAwait(false);
                });
            }
        }

        private async Task TrackReadAsync(string readUri)
        {
            lock (_lockObject)
            {
                // Only a direct repeat is skipped: reading A, then B, then A posts all three.
                if (readUri == _previousReadUri)
                {
                    return;
                }
            }
            try
            {
               await _restService
                    .Post<string>($"{_appConfig.ApiBaseURL}/{readUri}", null)
                    .ConfigureAwait(false);

                lock (_lockObject)
                {
                    // Set only after a successful post, so a URI whose post failed is posted again
                    // the next time it is read.
                    _previousReadUri = readUri;
                }
            }
            catch (Exception e)
            {
                // The failure is logged as a warning with the URI.
                Logger.Warning(e, "Could not track article read", readUri);
            }
        }
    }
}
