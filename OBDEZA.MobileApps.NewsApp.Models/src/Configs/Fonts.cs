/*
 * Maps readable keys to font name strings as constants.
 */
namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public static class Fonts
	{
		/// <summary>
		/// WidgetConfiguration repeats three of these names as literal strings instead of using
		/// these constants, so renaming one here leaves it unchanged there.
		/// </summary>
		public const string HelveticaNeueMediumRENVOLIN = "Helvetica-MdCn";
		public const string HelveticaNeueBoldRENVOLIN = "HelveticaNeueLTStd-BdCn";
		public const string HelveticaNeueBlackRENVOLIN = "HelveticaNeueLTStd-BlkCn";
		public const string VitesseBlack = "Vitesse-Black";
		public const string Georgia = "Georgia";
		public const string GeorgiaBold = "Georgia-Bold";
	}
}
