namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
	/// <summary>
	/// How a widget's height value is read: fixed, ratio or full screen.
	/// </summary>
	public enum WidgetHeightUnit
	{
		Fixed,
		Ratio,
        FullScreen
	}
}
