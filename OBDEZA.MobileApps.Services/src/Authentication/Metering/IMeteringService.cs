/*
 * Contract for asking whether an article may be unlocked for reading, given its hash, id, brand
 * and paying state.
 */
using OBDEZA.MobileApps.Services.Models;
using System.Net.Http;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Authentication.Metering
{
    public interface IMeteringService
    {
        Task<UnlockResponse> Unlock(string articleHash, string articleId, string brand, string payingState);
    }
}
