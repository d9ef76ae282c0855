/*
 * Declares typed GET, POST and DELETE calls whose responses come back parsed as TModel. By default
 * GET is unauthenticated with retries, POST is authenticated without retry, and DELETE is
 * authenticated with no model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IRest<TModel>
    {
        Task<TModel> Get(string requestUrl, bool authenticated = false, string contentType = "application/json", bool retry = true);

        Task<TModel> Post<TInputModel>(string requestUrl, TInputModel model, bool authenticated = true, bool retry = false, Dictionary<string, string> httpRequestHeaders = null);

        Task<TModel> Delete<TInputModel>(string requestUrl, TInputModel model = default, bool authenticated = true);
    }
}
