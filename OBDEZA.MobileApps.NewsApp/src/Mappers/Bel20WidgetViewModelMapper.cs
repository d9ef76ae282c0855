/*
 * Passes a Bel20Widget's id, name, points and percentage change in that order to the
 * Bel20WidgetViewModel constructor; a null widget throws.
 */
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.ViewModels;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
	public class Bel20WidgetViewModelMapper : IViewModelMapper<Bel20Widget, Bel20WidgetViewModel>
	{
		public Bel20WidgetViewModel MapToViewModel(Bel20Widget widget)
		{
			return new Bel20WidgetViewModel(widget.PublishedWidgetDefinitionId,
											widget.Name,
											widget.Points, 
											widget.PercentageChange);
		}
	}
}
