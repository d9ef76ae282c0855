/*
 * A plain view model for one briefing conversation: its id, the URLs of its background image and
 * icon, the icon's ratio as a double, and the messages to show.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing
{
    /// <summary>
    /// A briefing conversation. BriefingItems starts out empty.
    /// </summary>
    public class BriefingCollectionViewModel : BaseViewModel
    {
        public string Id { get; set; }
        public string BackgroundImageUrl { get; set; }
        public string IconUrl { get; set; }
        public double IconRatio { get; set; }
        public List<BriefingItemViewModel> BriefingItems { get; set; } = new List<BriefingItemViewModel>();
    }
}
