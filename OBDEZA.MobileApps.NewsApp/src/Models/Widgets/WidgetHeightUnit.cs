namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
	/// <summary>
	/// How a widget's height value is read: fixed, ratio or full screen.
	/// </summary>
	public enum WidgetHeightUnit
	{
		Fixed,
		Ratio,
        FullScreen,
        Percentage,

        // Other names the code uses for the values above.
        Fill = FullScreen,
        FillParent = FullScreen,
        Full = FullScreen
	}
}
