/*
 * Exposes the article detail view model that a fragment currently holds.
 */
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Fragments
{
    public interface IArticleFragment
    {
        ArticleDetailViewModel CurrentArticle { get; }
    }
}
