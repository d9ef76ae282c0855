/*
 * Supplies fixed walkthrough styling: background, button and text colors taken from Colors, and
 * Helvetica-MdCn fonts sized 16 for buttons and 18 for text.
 */
using OBDEZA.MobileApps.Utilities.Models;

using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class WalkthroughConfiguration : IWalkthroughConfiguration
    {
        public Color BackgroundColor => Colors.Lochmara;

        public Color ButtonBackgroundColor => Colors.White;

        public Color ButtonTextColor => Colors.Black;

        /// <summary>
        /// Each read of this property builds a new Font instance rather than returning a shared
        /// one.
        /// </summary>
        public Font ButtonFont => new Font("Helvetica-MdCn", 16f);

        public Color TextColor => Colors.White;

        public Font TextFont => new Font("Helvetica-MdCn", 18f);
    }
}
