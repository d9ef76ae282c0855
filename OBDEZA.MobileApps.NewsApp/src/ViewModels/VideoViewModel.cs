/*
 * Holds a video's embed code, family, id and Kaltura settings.
 */
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public class VideoViewModel : BaseViewModel
    {
        public string VideoEmbedCode { get; set; }
        public string VideoFamily { get; set; }
        public string VideoId { get; set; }
        public KalturaSettings KalturaSettings { get; set; }

        public bool IsEmpty()
        {
            // Emptiness depends only on the embed code; a video with an id but no embed code still
            // counts as empty.
            return string.IsNullOrEmpty(VideoEmbedCode);
        }
    }
}
