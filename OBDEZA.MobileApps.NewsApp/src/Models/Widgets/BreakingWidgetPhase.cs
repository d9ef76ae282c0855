namespace OBDEZA.MobileApps.NewsApp.Models.Widgets
{
    /// <summary>
    /// Starts at 1, so the default value 0 matches no phase.
    /// </summary>
    public enum BreakingWidgetPhase
    {
		Announcement = 1,
		Facts = 2,
		RelatedInfo = 3,

		// Other names the code uses for the values above.
		LastLiveBlog = Announcement
    }
}
