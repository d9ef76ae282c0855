namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
	/// <summary>
	/// Values are char codes, so Horizontal is 66 ('B'). The default value 0 matches no member.
	/// </summary>
	public enum ArticleListLayoutType
	{
		Horizontal = 'B',
		Vertical = 'C',
		Tiled = 'D',

		// Other names the code uses for the values above.
		HorizontalImageTopSlider = Horizontal,
		VerticalDotted = Tiled
	};
}
