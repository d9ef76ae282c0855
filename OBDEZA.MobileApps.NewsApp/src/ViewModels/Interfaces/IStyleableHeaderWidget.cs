namespace OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces
{
    /// <summary>
    /// A configurable header of a widget
    /// </summary>
    public interface IStyleableHeaderWidget
    {
        /// <summary>
        /// The header is displayed above certain widget types to inform the user of the section the widget is displaying
        /// </summary>
        string Header { get; set; }

        /// <summary>
        /// The header style state denote whether or not the header is coupled to a custom/fallback font color and header image.
        /// </summary>
        ArticleListWidgetStyleConfigurationViewModel StyleConfiguration { get; set; }
    }
}
