namespace OBDEZA.MobileApps.Utilities.Diagnostics
{
    public enum LoggerLevel
    {
        /// <summary>
        /// The only level that release builds filter out.
        /// </summary>
        Diagnostic,

        Warning,

        Error
    }
}
