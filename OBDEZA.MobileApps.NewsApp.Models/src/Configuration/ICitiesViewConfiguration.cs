/*
 * Declares styling for the cities view: colors and fonts for the title, city headers and items,
 * change-city area, search bar, explanation and article list.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configuration
{
	public interface ICitiesViewConfiguration
	{
		Color BackgroundColor { get; }
		Color SeparatorColor { get; }

		Color TitleColor { get; }
		Font TitleFont { get; }

		Font CityHeaderFont { get; }
		Color CityHeaderColor { get; }

		Font CityItemFont { get; }
		Color CityItemColor { get; }

		Font ChangeCityTitleFont { get; }
		Color ChangeCityTitleColor { get; }

		Color ChangeCityBackgroundColor { get; }

		Color SearchBarBackgroundColor { get; }
		Color SearchBarTextFieldBackgroundColor { get; }
		Color SearchBarTextColor { get; }

		/// <summary>
		/// These three bools toggle the custom city tab name, the search bar and sections on their
		/// own, so any mix is allowed.
		/// </summary>
		bool ShowCustomCityTabName { get; }
		bool ShowSearchBar { get; }
		bool ShowSections { get; }

		Font ExplanationFont { get; }
		Color ExplanationColor { get; }
		Color ArticleListBackgroundColor { get; }
	}
}
