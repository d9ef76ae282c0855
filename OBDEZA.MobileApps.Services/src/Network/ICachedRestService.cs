/*
 * Extends IRest with a call that discards a URL's cached response and fetches it again.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface ICachedRestService<TModel> : IRest<TModel>
    {
        Task<TModel> InvalidateCacheAndGetNewDataAsync(string requestUrl, bool authenticated = false);
    }
}
