namespace OBDEZA.MobileApps.NewsApp.Android.Navigation
{
    /// <summary>
    /// Request codes of navigations whose result changes the sections shown.
    /// </summary>
    public enum NavigationFlag
    {
        /// <summary>
        /// The personalised configuration, opened from a section header.
        /// </summary>
        SectionsRequest = NavigationConstants.RequestCodes.PersonalisedConfigurationKey
    }
}
