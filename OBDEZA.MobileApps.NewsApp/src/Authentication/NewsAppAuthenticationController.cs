/*
 * Extends the shared authentication controller with app-specific work around sign-in and sign-out.
 * After a cookie login succeeds, it registers the push token, loads read-later article IDs and
 * fetches selected tags, one after another. Each step has its own try/catch, so a failure is
 * logged as a warning and the next step still runs. On logout it starts the push-token deletion
 * without awaiting it, clears the cache, and only then runs the base logout. The read-later and
 * tag managers are wrapped in Lazy, so they are created only when a post-login step first uses
 * them.
 */
namespace OBDEZA.MobileApps.NewsApp.Authentication
{
    using System;
    using System.Threading.Tasks;
    using OBDEZA.MobileApps.Components.Authentication;
    using OBDEZA.MobileApps.Components.Tracking.Data.Content;
    using OBDEZA.MobileApps.NewsApp.Managers;
    using OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications;
    using OBDEZA.MobileApps.NewsApp.ReadLater;
    using OBDEZA.MobileApps.Services.Authentication;
    using OBDEZA.MobileApps.Services.Caching;
    using OBDEZA.MobileApps.Services.Configuration;
    using OBDEZA.MobileApps.Utilities;
    using OBDEZA.MobileApps.Utilities.Configuration;
    using OBDEZA.MobileApps.Utilities.Diagnostics;
    using OBDEZA.MobileApps.Utilities.Models;
    using OBDEZA.MobileApps.Components.GDPR;

    public class NewsAppAuthenticationController : AuthenticationController
    {
        private readonly INewsAppPushNotificationService _notificationService;

        /// <summary>
        /// Lazy defers creating the manager until Value is first read in
        /// GetReadLaterArticleIdsAsync.
        /// </summary>
        private readonly Lazy<IReadLaterManager> _readLaterManager;

        private readonly Lazy<ITagManager> _tagManager;

        private readonly ICache _cache;

        public NewsAppAuthenticationController(
            IAuthenticationService authenticationService,
            IUserAccountCookieExpirationValidation userAccountCookieExpirationValidation,
            IDeviceInformation deviceInformation,
            IBrandConfig brandConfig,
            IAppConfig appConfig,
            IDataLayerFactory dataLayerFactory,
            INewsAppPushNotificationService notificationService,
            ISettingsService settingsService,
            Lazy<IReadLaterManager> readLaterManager,
            Lazy<ITagManager> tagManager,
            ICache cache,
            IGDPRUserContractService gdprUserContractService)
            : base(
                authenticationService,
                userAccountCookieExpirationValidation,
                deviceInformation,
                brandConfig,
                dataLayerFactory,
                appConfig,
                settingsService,
                gdprUserContractService)
        {
            _notificationService = notificationService;
            _readLaterManager = readLaterManager;
            _tagManager = tagManager;
            _cache = cache;
        }

        public override async Task<bool> AuthenticateWithCookies(AuthenticationInformation authenticationInformation)
        {
            // The base result alone decides the return value. The post-login steps run only when
            // it is true, and because each step catches every exception, a failing step never
            // turns a successful login into false or a thrown error.
            bool loggedIn = await base.AuthenticateWithCookies(authenticationInformation);

            if (loggedIn)
            {
                await this.InvokeTasksAfterLogin();
            }

            return loggedIn;
        }

        public override async Task Logout()
        {
            // The returned task is not awaited, so logout carries on without waiting for the
            // deletion to finish.
            _notificationService.DeletePushToken().Forget();

            // The cache is cleared before the base logout runs. ConfigureAwait(false) lets the
            // base logout continue off the original synchronization context.
            await _cache.InvalidateCache().ConfigureAwait(false);

            await base.Logout();
        }

        private async Task InvokeTasksAfterLogin()
        {
            // The steps run in sequence, not in parallel: the push token first, then the
            // read-later IDs, then the tags, each starting only after the previous one completes.
            await this.PostPushToken().ConfigureAwait(false);
            await this.GetReadLaterArticleIdsAsync().ConfigureAwait(false);
            await this.GetSelectedTagsAsync().ConfigureAwait(false);
        }

        private async Task PostPushToken()
        {
            try
            {
                await _notificationService.PostPushToken().ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Logger.Warning(exception, "Failed to register push token.");
            }
        }

        private async Task GetReadLaterArticleIdsAsync()
        {
            try
            {
                // Reading Value creates the manager on first use. Any result of the call is
                // discarded here.
                await _readLaterManager.Value.GetArticleIdsAsync().ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Logger.Warning(exception, "Failed to get read later ids.");
            }
        }

        private async Task GetSelectedTagsAsync()
        {
            try
            {
                await _tagManager.Value.FetchAndUpdateSelectedTags().ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Logger.Warning(exception, "Failed to get the selected tags.");
            }
        }
    }
}
