namespace OBDEZA.MobileApps.Components.Cdn
{
    /// <summary>
    /// The support fit modes of Qumu CDN
    /// </summary>
    public enum FitMode
    {
        Max,
        Crop,

        /// <summary>
        /// Use this as last resort when the 
        /// image/CDN does not support Crop/Max.
        /// </summary>
        Stretched
    }
}
