namespace OBDEZA.MobileApps.Utilities.Interfaces
{
    /// <summary>
    /// Description of Platform information should factor out.
    /// Platform plugins additional information which does not fit in PCL.
    /// </summary>
    public interface IApplicationInformation
    {
        /// <summary>
        /// Gets the cached texts version.
        /// </summary>
        /// <value>The cached texts version.</value>
        string AppVersion { get; }

        /// <summary>
        /// Gets the application version
        /// </summary>
        string AppVersionCode { get; }
    }
}
