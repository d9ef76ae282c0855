/*
 * Update prompt data: store version, update type, texts, links and a postpone period.
 */
namespace OBDEZA.MobileApps.Services.Models
{
    public class VersionUpdateInfo
    {
        public string StoreVersion { get; set; }

        /// <summary>
        /// Kind of update being offered to the user.
        /// </summary>
        public VersionUpdateType UpdateType { get; set; }

        public string Image { get; set; }

        public string Message { get; set; }

        public string UpdateText { get; set; }

        public string UpdateLink { get; set; }

        public string MotivationText { get; set; }

        public string MotivationLink { get; set; }

        public string MotivationContent { get; set; }

        public string PostponeText { get; set; }

        /// <summary>
        /// Postpone period, counted in hours.
        /// </summary>
        public int PostponeValueInHours { get; set; }
    }
}
