/*
 * Contract for a REST client that caches responses. GET and generic send calls take optional
 * authentication, a content type and a cache lifetime that defaults to 300 seconds. One GET
 * variant clears the cached entry before fetching again.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Caching
{
    public interface ICachedRestService<T>
    {
        // for get
        Task<T> GetAsync(string requestUrl, bool authenticated = false, string contentType = "application/json", int secondsToCache = 300);
        Task<T> InvalidateCacheAndGetNewDataAsync(string requestUrl, bool authenticated = false, string contentType = "application/json", int secondsToCache = 300);
        // for post & generic send
        Task<T> SendAsync(HttpMethod httpMethod, string requestUrl, object body, bool authenticated = false, Dictionary<string, string> headers = null, string contentType = "application/json", int secondsToCache = 300);
        Task Send(HttpMethod httpMethod, string requestUrl, object body, bool authenticated = false, Dictionary<string, string> headers = null, string contentType = "application/json", int secondsToCache = 300);
    }
}
