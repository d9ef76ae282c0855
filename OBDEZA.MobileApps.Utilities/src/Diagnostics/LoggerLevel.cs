namespace OBDEZA.MobileApps.Utilities.Diagnostics
{
    public enum LoggerLevel
    {
        /// <summary>
        /// The only level that release builds filter out.
        /// </summary>
        Diagnostic,

        Warning,

        Error,

        // Other names the callers use for the same levels.
        Debug = Diagnostic,

        Trace = Diagnostic,

        Info = Diagnostic,

        Warn = Warning
    }
}
