/*
 * Data for an article unlock request, held in public fields whose names keep their mixed casing.
 */
namespace OBDEZA.MobileApps.Services.Models
{
    public class UnlockRequest
    {
        public string hashId;

        public string AccountGuid;

        public string brand;

        public string PayingState;

        public string articleId;
    }
}
