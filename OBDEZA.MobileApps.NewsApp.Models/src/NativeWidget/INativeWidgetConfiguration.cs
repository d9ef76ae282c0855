/*
 * Defines native widget layouts and feed kinds, and a read-only contract for a widget's layout,
 * feed, fonts and title colors.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.NativeWidget
{
    using Color = Utilities.Models.Color;
    using Font = Utilities.Models.Font;

    public enum NativeWidgetType
    {
        ImageLeft,
        ImageRight,
        OneImageBehind,
        FullImage
    }

    public enum NativeWidgetFeedType
    {
        /// <summary>
        /// Trending is 0, and MostRead shares that value, so either name selects the same feed and
        /// they cannot be told apart at run time.
        /// </summary>
        Trending,
        Highlights,

        // Other names the code uses for the values above.
        MostRead = Trending
    }
    
    public interface INativeWidgetConfiguration
    {
        NativeWidgetType NativeWidgetType { get; }
        string NewsFeed { get; }
        NativeWidgetFeedType Feed { get; }
        Font PrimaryFont { get;  }
        Font SecondaryFont { get;  }
        Font SeparatorFont { get;  }
        Color PrimaryTitleColor { get;  }
        Color SecondaryTitleColor { get;  }
    }
}
