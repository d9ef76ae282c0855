/*
 * Implements IPartnerContentConfiguration with fixed colors and fonts for partner banners,
 * announcements and descriptors. Each getter is expression-bodied, so every read runs again,
 * parsing the hex color or building a new Font.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class PartnerContentConfiguration : IPartnerContentConfiguration
	{
		public Color OfferedBannerBackgroundColor => Color.FromHex("#009933");
		public Color OfferedBannerForegroundColor => Colors.White;
		/// <summary>
		/// All five fonts here are size 20 and pass null as the first argument.
		/// </summary>
		public Font OfferedBannerFont => new Font(null, 20);

		public Color ExternalAnnouncementForegroundColor => Colors.Black;
		public Font ExternalAnnouncementFont => new Font(null, 20);

		public Color PartnerDescriptorForegroundColor => Colors.Black;
		public Font PartnerDescriptorNameFont => new Font(null, 20);
		public Font PartnerDescriptorUrlFont => new Font(null, 20);
		public Font PartnerDescriptorDescriptionFont => new Font(null, 20);
	}
}
