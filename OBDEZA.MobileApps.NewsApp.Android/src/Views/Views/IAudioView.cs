/*
 * Shows or hides an audio player button and initialises it with the article.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
	public interface IAudioView
	{
		void ShowAndInitializePlayerButton(bool show, ArticleOverviewItemViewModel vm);
	}
}
