namespace OBDEZA.MobileApps.Utilities.Configuration
{
    /// <summary>
    /// Only exposes the bundle or package identifier.
    /// </summary>
    public interface IPackageConfiguration
    {
        /// <summary>
        /// Gets the App Bundle Identifier, on Android is package Name.
        /// </summary>
        /// <value>The app bundle identifier.</value>
        string PackageName { get; }
    }
}
