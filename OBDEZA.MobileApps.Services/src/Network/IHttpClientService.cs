/*
 * Downloads raw bytes from a URL, either in one attempt or with retries.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IHttpClientService
    {
        Task<byte[]> GetBytes(string requestUrl);
        Task<byte[]> GetBytesAndRetry(string requestUrl);
    }
}
