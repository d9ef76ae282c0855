/*
 * Supplies fixed colors and fonts for one screen through IPacoConfiguration. Every value is set
 * once in the constructor and exposed through get-only properties, so an instance cannot change
 * after it is built.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class PacoConfiguration : IPacoConfiguration
	{
		public PacoConfiguration()
        {
			BackgroundColor = Colors.GreyLight;

			ContentViewBackgroundColor = Colors.White;
			TitleTextColor = Colors.GreyUltraDarkest;
			TitleTextFont = new Font("HelveticaNeueLTStd-BlkCn", 22);
			LinkTextFont = new Font("Helvetica-MdCn", 16);
			LinkTextColor = Colors.Lochmara;
        }

		public Color ContentViewBackgroundColor { get; }

		public Color BackgroundColor { get; }

		public Color TitleTextColor { get; }

		public Font TitleTextFont { get; }

		public Color LinkTextColor { get; }

		public Font LinkTextFont { get; }
	}
}
