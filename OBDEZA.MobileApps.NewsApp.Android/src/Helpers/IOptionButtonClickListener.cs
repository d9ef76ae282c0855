/*
 * Callback for an article's option button, passing the article and its adapter position.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public interface IOptionButtonClickListener
    {
        void OnOptionButtonClicked(ArticleOverviewItemViewModel article, int adapterPosition);
    }
}
