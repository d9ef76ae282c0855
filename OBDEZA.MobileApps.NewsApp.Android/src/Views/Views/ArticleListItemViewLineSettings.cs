/*
 * An immutable set of line limits for an article list item: subtitle, title, and title when there
 * is no subtitle. Each limit is a byte, so it ranges from 0 to 255.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    
    public struct ArticleListItemViewLineSettings
    {
        public byte MaxSubtitleLines { get; }
        public byte MaxTitleLines { get; }
        public byte MaxTitleWithoutSubtitleLines { get; }
        public ArticleListItemViewLineSettings(byte maxSubtitleLines, byte maxTitleLines, byte maxTitleWithoutSubtitleLines)
        {
            MaxSubtitleLines = maxSubtitleLines;
            MaxTitleLines = maxTitleLines;
            MaxTitleWithoutSubtitleLines = maxTitleWithoutSubtitleLines;
        }
    }
}
