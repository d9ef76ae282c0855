/*
 * Callback for an article item click, passing the article and the section helper of its cell.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public interface IArticleItemClickListener
    {
        void OnArticleItemClicked(ArticleOverviewItemViewModel article, SectionTypeCellHelper sectionHelper);
    }
}
