/*
 * Holds styling for the version update prompt. Each value is set in the constructor through a
 * private setter, so other classes can read it but not reassign it.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class VersionUpdateConfiguration : IVersionUpdateConfiguration
    {
        public VersionUpdateConfiguration()
        {
			// The message and button text share one face at sizes 16 and 18, while the general and
			// motivation text share another at 18 and 16.
			ButtonStylingColor = Colors.Lochmara;
            GeneralTextColor = Colors.GreyUltraDarkest;
            GeneralTextFont = new Font("Helvetica-MdCn", 18);
            MessageTextFont = new Font("HelveticaNeueLTStd-BdCn", 16);
            MotivationTextFont = new Font("Helvetica-MdCn", 16);
            ButtonTextFont = new Font("HelveticaNeueLTStd-BdCn", 18);
        }


		public Color ButtonStylingColor { get; private set; }

		public Color GeneralTextColor { get; private set; }

        public Font GeneralTextFont { get; private set; }
        
        public Font MessageTextFont { get; private set; }
        
        public Font MotivationTextFont { get; private set; }
        
        public Font ButtonTextFont { get; private set; }
    }
}
