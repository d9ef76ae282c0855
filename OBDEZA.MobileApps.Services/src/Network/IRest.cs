/*
 * Declares the REST calls, each returning the response as a string. GETs come with or without
 * retry. Sends carry a typed model with a chosen HTTP method and are built either from a URL with
 * optional headers or from a prepared HttpRequestMessage.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IRest
    {
        /// <summary>
        /// Both GET variants default to unauthenticated requests with a JSON content type.
        /// </summary>
        Task<string> GetWithRetry(string requestUrl, bool authenticated = false, string contentType = "application/json");

        Task<string> GetWithoutRetry(string requestUrl, bool authenticated = false, string contentType = "application/json");

        Task<string> SendAsyncWithRetry<TInputModel>(string requestUrl, HttpMethod httpMethod, TInputModel model,
                                                        bool authenticated,
                                                        Dictionary<string, string> httpRequestHeaders = null,
                                                        string contentType = "application/json");

        Task<string> SendAsync<TInputModel>(string requestUrl, HttpMethod httpMethod, TInputModel model, bool authenticated,
                                            Dictionary<string, string> httpRequestHeaders = null, string contentType = "application/json");

        /// <summary>
        /// Unlike the URL overload, this one takes no headers dictionary and has no retrying
        /// counterpart.
        /// </summary>
        Task<string> SendAsync<TInputModel>(HttpRequestMessage request, HttpMethod httpMethod, TInputModel model, bool authenticated, string contentType = "application/json");
    }
}
