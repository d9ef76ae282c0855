using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Editions;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
	public interface IApplicationSettings
	{
		void AddCity(CityViewModel city);

		IReadOnlyList<CityViewModel> Cities { get; }

		/// <summary>
		/// Changing the edition can require a refresh from the background.
		/// </summary>
		EditionViewModel CurrentEdition { get; set; }

		/// <summary>
		/// Holds the Date in UTC indicating the point in time when we left teh app to the background last time
		/// </summary>
		DateTime? LastEnteredBackground { get; set; }

		/// <summary>
		/// Indicates whether the application ui needs to be refreshed from the background based on edition or language change
		/// </summary>
		bool ShouldRefreshFromBackground { get; }
		/// <summary>
		/// Whether the advertising identifier permission was already requested, so the request is
		/// not repeated.
		/// </summary>
		bool IsIdfaRequested { get; set; }
	}
}
