using OBDEZA.MobileApps.NewsApp.Models.ApiModels.Briefing;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.ViewModels.Briefing
{
    /// <summary>
    /// One message of the briefing conversation. Incoming messages are the app's; the others are
    /// the reader's possible replies.
    /// </summary>
    public class BriefingItemViewModel
    {
        public bool IsIncommingMessage { get; set; }
        public BriefingItemType Type { get; set; }
        public BriefingReplyTargetType TargetType { get; set; }
        public string ReferenceKey { get; set; }
        public string TargetKey { get; set; }
        public string GroupId { get; set; }
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public string VideoUrl { get; set; }
        public string LinkUrl { get; set; }
        public HyperlinkTypeInformation HyperlinkTypeInformation { get; set; }
        public bool ShouldShowTypingIndicator { get; set; }
    }
}
