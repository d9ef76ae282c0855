/*
 * Builds Polly policies for outgoing HTTP requests: a general wait-and-retry policy for
 * cancellations and web errors, a single-retry policy for forbidden API responses that
 * re-authenticates the current user first, and a no-op policy. Callers pass the request URL, which
 * decides the retry schedule and is handed to logging and to the shared request tracker on each
 * retry. Subclasses implement GetPlatformRetryPolicyBuilder, and the default policy passes its
 * exception filter through it before the retries are attached.
 */
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Exceptions;
using Polly;
using System;
using System.Net;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Configs
{
    public abstract class BaseRetryPolicyProvider : IRetryPolicyProvider
    {
        /// <summary>
        /// Seconds waited before the single retry allowed by the authentication policy.
        /// </summary>
        private const int AuthenticationRetryIntervalInSec = 2;

        private readonly IHttpRequestTracker requestTracker;

        /// <summary>
        /// Default schedule of three retries after 5, 10 and 20 seconds, so one request runs at
        /// most four times and waits 35 seconds in total before the last failure is thrown.
        /// </summary>
        private readonly TimeSpan[] defaultRetryInterval = new[]
        {
            TimeSpan.FromSeconds(5),
            TimeSpan.FromSeconds(10),
            TimeSpan.FromSeconds(20)
        };

        /// <summary>
        /// Resolved on the first access of Value, which happens only inside the authentication
        /// retry callback.
        /// </summary>
        private readonly Lazy<IAuthenticationService> _authenticationService;

        protected BaseRetryPolicyProvider(IHttpRequestTracker requestTracker,
                                                       Lazy<IAuthenticationService> authenticationService)
        {
            this.requestTracker = requestTracker;
            _authenticationService = authenticationService;
        }

        /// <summary>
        /// URLs containing the personalised-news marker get an empty schedule, which makes
        /// WaitAndRetryAsync retry zero times so the first failure reaches the caller; all other
        /// URLs share the default array.
        /// </summary>
        private TimeSpan[] GetRetryAttempts(string url)
        {
            if (url.Contains(AppConstants.PersonalisedNewsConstants.PersonalisedNewsUriMarker))
            {
                return new TimeSpan[] { };
            }

            return defaultRetryInterval;
        }

        public IAsyncPolicy GetDefaultRetryPolicy(string requestUrl)
        {
            var retryAttempts = GetRetryAttempts(requestUrl);
            // Only these three exception types trigger a retry; any other exception passes
            // straight through to the caller.
            var builder = Policy
                .Handle<TaskCanceledException>()
                .Or<OperationCanceledException>()
                .Or<WebException>();

            // Before each retry the callback logs the exception type and the retry number (1 for
            // the first retry) and tells the tracker when the next attempt is due, for example now
            // plus 10 seconds before the second retry.
            return GetPlatformRetryPolicyBuilder(builder)
                .WaitAndRetryAsync(retryAttempts,
                                   ((exc, waitPeriod, attempt, task) =>
                                   {
                                       Logger.Warning($"Retry - {exc.GetType()} occured, but we will retry. Attempt {attempt}", requestUrl);
                                       requestTracker.RetryAttempt(requestUrl, attempt, DateTime.Now.Add(waitPeriod));
                                       return Task.CompletedTask;
                                   }));
        }

        /// <summary>
        /// Runs the wrapped action once with no handling, for callers that need an IAsyncPolicy but
        /// want no retries.
        /// </summary>
        public IAsyncPolicy GetNoOPolicy()
        {
            return Policy.NoOpAsync();
        }

        /// <summary>
        /// Retries once, 2 seconds after an ApiForbiddenException; a second ApiForbiddenException
        /// in a row reaches the caller.
        /// </summary>
        public IAsyncPolicy GetAuthenticationRetryPolicy(string requestUrl)
        {
            return Policy.Handle<ApiForbiddenException>().WaitAndRetryAsync(new[] { TimeSpan.FromSeconds(AuthenticationRetryIntervalInSec) },
                                                                            async (exception, timespan) =>
                                                                            {
                                                                                // The user is read before re-authentication, so the
                                                                                // log names the account whose call was refused.
                                                                                var failedUser = _authenticationService.Value.CurrentUser;

                                                                                if (failedUser != null)
                                                                                {
                                                                                    Logger.Error("ApiForbiddenException - Unable to call given URL.", requestUrl, failedUser);
                                                                                }
                                                                                else
                                                                                {
                                                                                    Logger.Error("ApiForbiddenException - Unable to call given URL. No authenticated user was used.", requestUrl);
                                                                                }

                                                                                // The refused request is reported to the tracker as
                                                                                // cancelled before the retry starts it again.
                                                                                requestTracker.RequestEnded(Services.Models.RequestResultState.Cancelled, requestUrl);

                                                                                Logger.Trace("Authenticated call failed, retry after refreshing user information.", exception, requestUrl);
                                                                                // Awaited inside the retry callback, so the retry
                                                                                // runs only after re-authentication has completed.
                                                                                await _authenticationService.Value.AuthenticateExistingUser().ConfigureAwait(false);
                                                                            });
        }

        /// <summary>
        /// Receives the builder that already handles the three exception types above and returns
        /// the builder the default retries are attached to, so a platform can add its own exception
        /// types.
        /// </summary>
        protected abstract PolicyBuilder GetPlatformRetryPolicyBuilder(PolicyBuilder builder);
    }
}
