/*
 * Holds the page counter styling, assigned once in the constructor. The private setters permit
 * writes only from inside this class, and only the constructor uses them, so the values stay fixed
 * for each instance while outside code can read but not replace them.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class CountViewConfiguration : ICountViewConfiguration
    {
        public CountViewConfiguration()
        {
            BackgroundColor = Colors.SupportiveRedDark;
            CurrentPageLabelFont = new Font("HelveticaNeueLTStd-BdCn", 28);
            CurrentPageLabelColor = Colors.White;
            FromPageLabelFont = new Font("HelveticaNeueLTStd-BlkCn", 10);
            FromPageLabelColor = Colors.White;
        }

        public Color BackgroundColor { get; private set; }

        public Font CurrentPageLabelFont { get; private set; }

        public Color CurrentPageLabelColor { get; private set; }

        public Font FromPageLabelFont { get; private set; }

        public Color FromPageLabelColor { get; private set; }
    }

}
