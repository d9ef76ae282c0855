/*
 * Copies only the id, the HTML and the pixel height of a LiveSportsAnnouncementWidget into its
 * view model; a null model throws.
 */
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
	public class LiveSportsAnnouncementWidgetViewModelMapper : IViewModelMapper<LiveSportsAnnouncementWidget, LiveSportsAnnouncementWidgetViewModel>
	{
		public LiveSportsAnnouncementWidgetViewModel MapToViewModel(LiveSportsAnnouncementWidget model)
		{
			return new LiveSportsAnnouncementWidgetViewModel
			{
				PublishedWidgetDefinitionId = model.PublishedWidgetDefinitionId,
				Html = model.Html,
				HeightPixels = model.HeightPixels
			};
		}
	}
}
