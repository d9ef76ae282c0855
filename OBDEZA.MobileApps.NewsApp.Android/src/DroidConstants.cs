namespace OBDEZA.MobileApps.NewsApp.Android
{
    /// <summary>
    /// Constants of the Android screens.
    /// </summary>
    public static class DroidConstants
    {
        /// <summary>
        /// Scroll position of an article, in pixels, past which the sign-in wall may be shown.
        /// </summary>
        public const int ScrollOffsetToShowAuthModal = 500;
    }
}
