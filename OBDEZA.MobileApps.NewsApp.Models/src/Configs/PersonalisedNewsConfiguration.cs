/*
 * Exposes personalised-news styling as expression-bodied properties, so each font getter builds a
 * new Font on every read rather than caching one. ButtonHighlightedFont reads TitleFont, so it
 * always has the same face and size 20.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class PersonalisedNewsConfiguration : IPersonalisedNewsConfiguration
	{
		public Font TitleFont => new Font("HelveticaNeueLTStd-BlkCn", 20);
        public Font ButtonHighlightedFont => TitleFont;
        public Font SubTitleFont => new Font("HelveticaNeueLTStd-BlkCn", 12);
        public Color TitleColor => Colors.Black;
        public Color SubTitleColor => Colors.White;
		/// <summary>
		/// Returns true on every read; no constructor or setter exists that could change it.
		/// </summary>
		public bool EnablePersonalisedTags => true;
		public Font ArticleDetailTagFont => new Font("Helvetica-MdCn", 18);
		public Color ArticleDetailTagColor => Colors.Red;
		public Color ArticleDetailTagBackgroundColor => Colors.White;
		public Color TagPageHeaderBackgroundColor => Colors.Transparent;
		public Color SnackBarBackgroundColorAdded => Colors.SupportiveGreen;
		public Color SnackbarBackgroundColorRemoved => Colors.SupportiveRedDark;
		public Font EmptyStateTitleFont => new Font("HelveticaNeueLTStd-BdCn", 21);
		public Font EmptyStateSubtitleFont => new Font("Helvetica-MdCn", 14);
	}
}
