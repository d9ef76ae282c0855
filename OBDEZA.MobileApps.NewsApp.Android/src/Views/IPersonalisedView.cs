/*
 * Receives personalised article list data and a request to refresh widgets.
 */
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
    public interface IPersonalisedView
    {
        void UpdatePersonalisedData(PersonalisedArticleListWidgetViewModel articles);

        void RefreshWidgets();
    }
}
