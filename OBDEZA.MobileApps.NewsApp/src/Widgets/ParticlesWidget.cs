/*
 * An article list widget extended with a URL, a request ID and a request source.
 */
namespace OBDEZA.MobileApps.NewsApp.Widgets
{
    using System;

    public class ParticlesWidget : ArticleListWidget
    {
        public string Url { get; set; }

        public Guid RequestId { get; set; }

        public string RequestSource { get; set; }
    }
}
