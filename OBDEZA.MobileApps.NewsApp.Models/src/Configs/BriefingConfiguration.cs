/*
 * Configures briefing message styling. Only BriefingMessageFont is stored, created once in the
 * constructor; the colours and the BriefingEnabled flag, which is always true, are
 * expression-bodied and read fresh each time.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class BriefingConfiguration : IBriefingConfiguration
    {
        public BriefingConfiguration()
        {
            BriefingMessageFont = new Font("Helvetica-MdCn", 16f);
        }

        public Color IncommingMessageColor => Colors.White;

        public Color OutGoingMessageColor => Colors.Lochmara;

        public Color ReplyButtonBackgroundColor => Colors.Lochmara;

        public Color IncommingMessageTextColor => Colors.GreyUltraDarkest;

        public Color OutGoingMessageTextColor => Colors.White;

        public Font BriefingMessageFont { get; }

        public bool BriefingEnabled => true;
    }
}
