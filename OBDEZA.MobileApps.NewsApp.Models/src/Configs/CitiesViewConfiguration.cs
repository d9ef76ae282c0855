/*
 * Styles the cities view. Two feature flags, ShowSearchBar and ShowSections, start true through
 * property initializers, and the constructor then assigns every other get-only property once per
 * instance. All of these settings stay fixed afterwards, because none of the properties has a
 * setter.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class CitiesViewConfiguration : ICitiesViewConfiguration
    {
        /// <summary>
        /// Property initializers run before the constructor body, so these two are already true
        /// when the assignments below execute.
        /// </summary>
        public bool ShowSearchBar { get; } = true;

        public bool ShowSections { get; } = true;

        public CitiesViewConfiguration()
        {
            BackgroundColor = Colors.Lochmara;
            SeparatorColor = Colors.Lochmara;
            TitleColor = Colors.White;
            TitleFont = new Font("Vitesse-Black", 18);
            CityItemFont = new Font("HelveticaNeueLTStd-BdCn", 18);
            CityItemColor = Colors.White;
            CityHeaderFont = new Font("HelveticaNeueLTStd-BdCn", 18);
            CityHeaderColor = Colors.White;
            ChangeCityTitleFont = new Font("Helvetica-MdCn", 10);
            ChangeCityTitleColor = Colors.White;
            ChangeCityBackgroundColor = Colors.Lochmara;
            SearchBarBackgroundColor = Colors.Lochmara;
            // The text field inside the search bar gets Orient while the bar itself gets Lochmara,
            // the same pairing MenuConfiguration uses for its search bar.
            SearchBarTextFieldBackgroundColor = Colors.Orient;
            SearchBarTextColor = Colors.White;
            // Set to false explicitly; this matches the bool default, so removing the line would
            // not change behaviour.
            ShowCustomCityTabName = false;
            ExplanationFont = new Font("HelveticaNeueLTStd-BdCn", 14);
            ExplanationColor = Colors.GreyLight;
            ArticleListBackgroundColor = Colors.GreyLight;
        }

        public Color BackgroundColor { get; }

        public Color SeparatorColor { get; }

        public Color TitleColor { get; }

        public Font TitleFont { get; }

        public Font CityHeaderFont { get; }

        public Color CityHeaderColor { get; }

        public Font CityItemFont { get; }

        public Color CityItemColor { get; }

        public Font ChangeCityTitleFont { get; }

        public Color ChangeCityTitleColor { get; }

        public Color ChangeCityBackgroundColor { get; }

        public Color SearchBarBackgroundColor { get; }

        public Color SearchBarTextFieldBackgroundColor { get; }

        public Color SearchBarTextColor { get; }

        public bool ShowCustomCityTabName { get; }

        public Font ExplanationFont { get; }

        public Color ExplanationColor { get; }

        public Color ArticleListBackgroundColor { get; }
    }
}
