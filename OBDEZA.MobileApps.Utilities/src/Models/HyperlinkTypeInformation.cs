using System;

namespace OBDEZA.MobileApps.Utilities.Models
{
    /// <summary>
    /// Where a link leads in the app, as the navigation API answers it.
    /// </summary>
    public class HyperlinkTypeInformation
    {
        public HyperlinkTypeEnum HyperlinkType { get; set; }

        public Uri FullUrl { get; set; }

        public string ApiRelativeUrl { get; set; }

        /// <summary>
        /// Run once the screen the link opened has appeared.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Action OnViewAppearedAfterNavigating { get; set; }
    }
}
