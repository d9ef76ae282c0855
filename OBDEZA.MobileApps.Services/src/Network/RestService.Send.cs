/*
 * Sends a RestService request and reports how it ended to the request tracker before the caller
 * sees the result or the exception.
 */
using System;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Models;
using Polly;

namespace OBDEZA.MobileApps.Services.Network
{
    public partial class RestService<TModel>
    {
        /// <summary>
        /// Runs the request through the policy and reports to the request tracker how it ended.
        /// </summary>
        protected virtual async Task<string> SendRequest(RequestBuilder requestBuilder, IAsyncPolicy policy)
        {
            try
            {
                // The policy wraps the whole of ExecuteRequest, so the tracker is told once per
                // SendRequest call, after all of the policy's attempts have ended.
                var response = await policy.ExecuteAsync(() => ExecuteRequest(requestBuilder)).ConfigureAwait(false);
                _requestTracker.RequestEnded(RequestResultState.Success, requestBuilder.Url);
                return response;
            }
            catch (TaskCanceledException)
            {
                // Caught before the general case, so a cancelled or timed-out task is reported as
                // Timeout and not as Error; the bare throw keeps the original stack trace.
                _requestTracker.RequestEnded(RequestResultState.Timeout, requestBuilder.Url);
                throw;
            }
            catch (Exception)
            {
                // Every other failure is reported as Error and rethrown unchanged.
                _requestTracker.RequestEnded(RequestResultState.Error, requestBuilder.Url);
                throw;
            }
        }
    }
}
