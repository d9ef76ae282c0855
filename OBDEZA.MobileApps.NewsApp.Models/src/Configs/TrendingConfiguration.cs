/*
 * Styles the trending list. Most values live in private fields with initializers, which run before
 * the constructor body, and the properties simply return those fields. Two colors are get-only
 * auto-properties set in the constructor, and several flags are constants. The header title has
 * two colors, the second being SupportiveRedDark.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
	public class TrendingConfiguration : ITrendingConfiguration
	{
		private Color _headerBackgroundColor = Colors.White;
		private Color _headerTitleColor = Colors.Black;
		private Color _headerTitleSecondColor = Colors.SupportiveRedDark;
		private Color _topItemTitleColor = Colors.White;
		private Color _itemTitleColor = Colors.White;
		private Color _itemNumberTitleColor = Colors.White;
		private Color _backgroundColor = Colors.Black;
		private Color _separatorColor = Colors.White;
		/// <summary>
		/// SeparatorAlpha is a separate property from SeparatorColor; the 0.2 alpha is not folded
		/// into the white color value.
		/// </summary>
		private float _separatorAlpha = 0.2f;
		/// <summary>
		/// 4f / 3f is 1.333..., the same ratio the page overview uses for its 4 / 3f layouts.
		/// </summary>
		private float _topImageAspectRatio = 4f / 3f;
		private Font _headerTitleFont = new Font("Vitesse-Black", 18);
		private Font _topItemTitleFont = new Font("HelveticaNeueLTStd-BlkCn", 22);
		private Font _itemTitleFont = new Font("HelveticaNeueLTStd-BdCn", 18);
		private Font _itemNumberTitleFont = new Font("HelveticaNeueLTStd-BlkCn", 22);
		/// <summary>
		/// This field is readonly, so it can be set only in its initializer or in the constructor;
		/// ShowTeaserLabel returns it.
		/// </summary>
		private readonly bool _showTeaserLabel = true;

        public TrendingConfiguration()
        {
            // The item background is black, matching BackgroundColor, so items and the list share
            // one color.
            ItemBackgroundColor = Colors.Black;
            TopItemNumberTitleColor = Colors.White;
        }
		
		/// <summary>
		/// The status bar color is a constant rather than a field, so the constructor cannot change
		/// it.
		/// </summary>
		public Color StatusBarBackgroundColor => Colors.Lochmara;

        public Color HeaderBackgroundColor => _headerBackgroundColor;

        public Color HeaderTitleColor => _headerTitleColor;

        public Color HeaderTitleSecondColor => _headerTitleSecondColor;

        public Color TopItemTitleColor => _topItemTitleColor;

        public Color ItemTitleColor => _itemTitleColor;

		public Color ItemBackgroundColor { get; }

		public Color ItemNumberTitleColor => _itemNumberTitleColor;

		public Color TopItemNumberTitleColor { get; }

        public Font ItemNumberTitleFont => _itemNumberTitleFont;

        public Color BackgroundColor => _backgroundColor;

        public Color SeparatorColor => _separatorColor;

        public float SeparatorAlpha => _separatorAlpha;

        public float TopImageAspectRatio => _topImageAspectRatio;

        public Font HeaderTitleFont => _headerTitleFont;

        public Font TopItemTitleFont => _topItemTitleFont;

        public Font ItemTitleFont => _itemTitleFont;

		public bool HasCustomTrendingPlusIcon => false;

		public bool ItemNumberItalicBold => true;

		public bool ShowTeaserLabel => _showTeaserLabel;

		public bool ShowGradient => true;
	}
}
