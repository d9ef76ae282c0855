/*
 * Configures the native widget as a full-image widget fed by the Trending feed from a fixed path.
 * The font properties build a new Font on every read, and Label is a const string compiled into
 * each caller.
 */
using OBDEZA.MobileApps.NewsApp.Models.NativeWidget;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class NativeWidgetConfiguration : INativeWidgetConfiguration
    {
        public const string Label = "Meest gelezen";
        public NativeWidgetType NativeWidgetType => NativeWidgetType.FullImage;

        public string NewsFeed => "/news/mostread";

        public NativeWidgetFeedType Feed => NativeWidgetFeedType.Trending;

        public Font PrimaryFont => new Font("HelveticaNeue-Bold", 16);

        public Font SecondaryFont => new Font("HelveticaNeue-Bold", 16);

        public Font SeparatorFont => new Font("HelveticaNeue-Bold", 14);

        public Color PrimaryTitleColor => Colors.White;

        public Color SecondaryTitleColor => Colors.White;
    }
}
