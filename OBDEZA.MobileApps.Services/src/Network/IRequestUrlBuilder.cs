/*
 * Returns an enriched form of the given request URL string.
 */
using System.Net.Http;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IRequestUrlBuilder
    {
        string Enrich(string requestUrl);
    }
}
