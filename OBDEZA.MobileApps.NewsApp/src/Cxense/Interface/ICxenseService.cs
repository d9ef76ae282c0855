using System.Threading.Tasks;

namespace OBDEZA.MobileApps.NewsApp.Cxense.Interface
{
    public interface ICxenseService
    {
        Task CxenseAuthenticateUser();
        Task SendEvent(string locationUrl);
        Task<string[]> GetSegmentsForUser();
        /// <summary>
        /// Fetches the user's segments and keeps them for the next lookups.
        /// </summary>
        Task UpdateUserSegments();
        /// <summary>
        /// Resolves the user's segments into a single type.
        /// </summary>
        Task<SegmentType> GetSegmentTypeForUser();
    }
}
