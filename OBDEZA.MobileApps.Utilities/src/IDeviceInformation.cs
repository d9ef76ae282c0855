using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Utilities
{
    /// <summary>
    /// Platform
    /// </summary>
    public enum DevicePlatform
    {
        /// <summary>
        /// Lower-case names, so ToString gives "ios" and "android" directly.
        /// </summary>
        ios,
        android
    }

    /// <summary>
    /// Platform-specific device facts implemented per OS. Sizes come in separate pixel and unscaled
    /// forms, and each can ignore rotation or follow it.
    /// </summary>
    public interface IDeviceInformation
    {
        /// <summary>
        /// The IgnoreRotation values keep one fixed axis whatever the orientation. The others swap
        /// when the device rotates.
        /// </summary>
        int ScreenWidthPixelsIgnoreRotation { get; }

        int ScreenWidthIgnoreRotation { get; }

        int ScreenHeightPixelsIgnoreRotation { get; }

        int ScreenWidthPixels { get; }

        int ScreenWidth { get; }

        int ScreenHeightPixels { get; }

        int ScreenHeight { get; }

        /// <summary>
        /// Relates the pixel values to the unscaled ones.
        /// </summary>
        float Scale { get; }

        /// <summary>
        /// Gets a value indicating if the orientation is portrait.
        /// </summary>
        /// <value><c>true</c> if this instance is in portrait; otherwise, <c>false</c>.</value>
        bool IsInPortrait { get; }

        /// <summary>
        /// Gets a value indicating if the orientation is landscape.
        /// </summary>
        /// <value><c>true</c> if this instance is in landscape; otherwise, <c>false</c>.</value>
        bool IsInLandscape { get; }

        /// <summary>
        /// Indicates if we are running on a tablet
        /// </summary>
        bool IsTablet { get; }

        /// <summary>
        /// Indicates if we are running on a phone
        /// </summary>
        bool IsPhone { get; }

        /// <summary>
        /// Returns the main version number of the operation system.
        /// On iOS this is the first part until the first '.'
        /// On android this is the second part until the second '.'
        /// </summary>
        int MainSystemVersion { get; }

        string SystemVersion { get; }

        string UniqueDeviceId { get; }

        string DeviceType { get; }

        string MachineName { get; }

        /// <summary>
        /// OS Platform that we are running on, for example Android or iOS
        /// </summary>
        DevicePlatform DevicePlatform { get; }

        /// <summary>
        /// Gets the bundle name or package name.
        /// </summary>
        /// <value>The app version.</value>
        string BundleName { get; }

        /// <summary>
        /// Gets the formatted application version
        /// </summary>
        string AppVersionName { get; }

        /// <summary>
        /// Gets the application version 
        /// </summary>
        string AppVersionCode { get; }


        /// <summary>
        /// Gets the readable name of the application
        /// </summary>
        /// <value>The app version.</value>
        string AppName { get; }

        string NetworkOperatorName { get; }

        string OrientationName { get; }

        string Resolution { get; }

        string Language { get; }

        /// <summary>
        /// Asynchronous because retrieving it may need a platform call.
        /// </summary>
        Task<string> GetAdvertisingIdAsync();

        /// <summary>
        /// A truncateMaxLength of 0 is the default; the effect of a positive limit and of hashing
        /// is decided by each platform.
        /// </summary>
        string GetVendorId(bool useMD5Hash = false, int truncateMaxLength = 0);
    }
}
