/*
 * Wraps the read-later article id list in a view model, or returns null when no model is given.
 */
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class ReadLaterArticleIdListViewModelMapper : IViewModelMapper<ReadLaterArticleIdListModel, ReadLaterArticleIdListViewModel>
    {
        public ReadLaterArticleIdListViewModel MapToViewModel(ReadLaterArticleIdListModel model)
        {
            // A missing model produces null rather than an empty view model, so callers must check
            // for null.
            if (model == null)
            {
                return null;
            }

            return new ReadLaterArticleIdListViewModel
            {
                ArticleIds = model.ArticleIds
            };
        }
    }
}
