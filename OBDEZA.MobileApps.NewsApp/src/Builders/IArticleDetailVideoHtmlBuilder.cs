/*
 * Contract that produces an HTML string from an article detail view model.
 */
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Builders
{
    public interface IArticleDetailVideoHtmlBuilder
    {
        string CreateVideoHtml(ArticleDetailViewModel article);
    }
}
