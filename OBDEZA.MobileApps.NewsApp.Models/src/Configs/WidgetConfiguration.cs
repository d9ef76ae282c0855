/*
 * Implements IWidgetConfiguration by creating three fonts once in the constructor and exposing
 * them through get-only properties.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class WidgetConfiguration : IWidgetConfiguration
	{
		/// <summary>
		/// The fonts are built here once, so every read returns the same instance, unlike the
		/// getters in PartnerContentConfiguration.
		/// </summary>
		public WidgetConfiguration()
		{
			ButtonsWidgetFont = new Font("HelveticaNeueLTStd-BdCn", 20);
			PersonalisedAppArticleListWidgetTitleFont = new Font("Vitesse-Black", 20);
            PersonalisedAppArticleListWidgetFont = new Font("Helvetica-MdCn", 14);
		}

		public Font ButtonsWidgetFont { get; }

        public Font PersonalisedAppArticleListWidgetTitleFont { get; }
        public Font PersonalisedAppArticleListWidgetFont { get; }
    }
}
