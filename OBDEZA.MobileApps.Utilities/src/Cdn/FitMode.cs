namespace OBDEZA.MobileApps.Utilities.Cdn
{
    /// <summary>
    /// The value sent is produced by FitModeToString. Max maps to "max", Crop to "crop", Stretched
    /// to "stretch", and anything else to "pad".
    /// </summary>
    public enum FitMode
    {
        /// <summary>
        /// In this case, the original proportions of the images are kept and the result image will have at most the dimensions given in the width and height parameters.
        /// </summary>
        Max,

        /// <summary>
        /// In this case, the original proportions of the images are kept and the result image will be cropped to fit the size given by the width and height parameters. 
        /// When only width or height parameter is passed, this parameter will be ignored and resulting image will be resized to fit the parameter that is passed as-is.
        /// </summary>
        Crop,

        /// <summary>
        /// In this case, the original proportions of the images are distorted and the result image will have the exact dimensions given in the width and height parameters.
        /// </summary>
        Stretched
    }
}
