namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// A web page shown inside the page.
    /// </summary>
    public class UrlWidget : Widget
    {
        public string Header { get; set; }
        public string Url { get; set; }
        public bool ResizeAfterReload { get; set; }
        public ArticleListWidgetStyleConfiguration StyleConfiguration { get; set; }
    }
}
