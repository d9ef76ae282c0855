/*
 * Builds share URLs asynchronously, from either an external article ID or a dmf ID.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Services.Sharing
{
    public interface ISocialShareService
    {
        Task<string> BuildShareUrlForExternalId(string externalArticleId);

        Task<string> BuildShareUrlForDmfId(string dmf);
    }
}
