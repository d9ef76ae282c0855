namespace OBDEZA.MobileApps.Utilities.Cdn
{
    /// <summary>
    /// Only these members have query strings in CdnHelper; an unmapped value falls back to
    /// "center". The members are turned into query values by the AnchorToString lookup.
    /// </summary>
    public enum Anchor
    {
        /// <summary>
        /// Specifies that a resized image should be anchored to the left or to the top of the corresponding dimension.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Specifies that a resized image should be anchored in center on the corresponding dimension.
        /// this is the default option if anchor param is not applied.
        /// </summary>
        Center,

        /// <summary>
        /// Specifies that a resized image should be anchored in center to the left or to the the top of the corresponding dimension.
        /// </summary>
        TopCenter,

        /// <summary>
        /// Specifies that a resized image should be anchored to the right or to the bottom of the corresponding dimension.
        /// May be used for top right, bottom left and bottom right where MiddleCenter indicates middle center.
        /// </summary>
        MiddleCenter
    }
}
