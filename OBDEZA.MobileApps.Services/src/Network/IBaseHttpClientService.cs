/*
 * Exposes an HttpClient through a get-only property, so callers cannot replace it.
 */
using System.Net.Http;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IBaseHttpClientService
    {
        HttpClient Client { get; }
    }
}
