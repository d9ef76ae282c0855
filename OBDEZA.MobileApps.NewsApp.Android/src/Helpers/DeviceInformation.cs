/*
 * Reads display, OS, package and identifier details from the Android application context on every
 * access, caching nothing. Screen sizes come in pixels and in dp, where dp is pixels divided by
 * the display density. The values that ignore rotation take the short or long side, so they are
 * the same in either orientation.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Telephony;
using OBDEZA.MobileApps.Utilities;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    /// <summary>
    /// Answers for the device the app runs on: the display, the Android release, the package and
    /// the device id, as Android reports them.
    /// </summary>
    public class DeviceInformation : IDeviceInformation
    {
        /// <summary>
        /// Smallest screen width, in dp, from which the device counts as a tablet.
        /// </summary>
        private const int TabletSmallestWidth = 600;

        private static Context Context => Application.Context;

        private static global::Android.Util.DisplayMetrics Metrics => Context.Resources.DisplayMetrics;

        public int ScreenWidthPixelsIgnoreRotation => Math.Min(Metrics.WidthPixels, Metrics.HeightPixels);

        public int ScreenWidthIgnoreRotation => (int)(ScreenWidthPixelsIgnoreRotation / Scale);

        public int ScreenHeightPixelsIgnoreRotation => Math.Max(Metrics.WidthPixels, Metrics.HeightPixels);

        public int ScreenWidthPixels => Metrics.WidthPixels;

        public int ScreenWidth => (int)(ScreenWidthPixels / Scale);

        public int ScreenHeightPixels => Metrics.HeightPixels;

        public int ScreenHeight => (int)(ScreenHeightPixels / Scale);

        public float Scale => Metrics.Density;

        /// <summary>
        /// A square screen counts as portrait.
        /// </summary>
        public bool IsInPortrait => ScreenHeightPixels >= ScreenWidthPixels;

        public bool IsInLandscape => !IsInPortrait;

        /// <summary>
        /// Uses the short side, so turning the device does not change the answer. A 1080x2340
        /// screen at density 2.75 gives 392 dp after the integer cast, below 600, so it is a phone.
        /// A 1600x2560 screen at density 2 gives 800 dp, so it is a tablet.
        /// </summary>
        public bool IsTablet => ScreenWidthIgnoreRotation >= TabletSmallestWidth;

        public bool IsPhone => !IsTablet;

        /// <summary>
        /// Takes the part before the first dot: "8.1.0" gives 8, "13" gives 13, and text that is
        /// not a number gives 0.
        /// </summary>
        public int MainSystemVersion => int.TryParse(SystemVersion.Split('.')[0], out var version) ? version : 0;

        public string SystemVersion => Build.VERSION.Release;

        public string UniqueDeviceId => global::Android.Provider.Settings.Secure.GetString(Context.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);

        public string DeviceType => IsTablet ? "tablet" : "phone";

        public string MachineName => $"{Build.Manufacturer} {Build.Model}";

        public DevicePlatform DevicePlatform => DevicePlatform.android;

        public string BundleName => Context.PackageName;

        public string AppVersionName => PackageInfo.VersionName;

        /// <summary>
        /// Formatted with the invariant culture, so the text does not depend on the device's
        /// locale.
        /// </summary>
        public string AppVersionCode => PackageInfo.LongVersionCode.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Gives the package name, the same value as BundleName.
        /// </summary>
        public string AppName => Context.PackageName;

        /// <summary>
        /// Empty when the service is not a TelephonyManager or reports no operator name.
        /// </summary>
        public string NetworkOperatorName => (Context.GetSystemService(Context.TelephonyService) as TelephonyManager)?.NetworkOperatorName ?? string.Empty;

        public string OrientationName => IsInPortrait ? "portrait" : "landscape";

        /// <summary>
        /// Follows the current orientation: "1080x2340" in portrait, "2340x1080" in landscape.
        /// </summary>
        public string Resolution => $"{ScreenWidthPixels}x{ScreenHeightPixels}";

        public string Language => CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Looked up from the package manager on every access, so AppVersionName and AppVersionCode
        /// each make their own lookup.
        /// </summary>
        private static PackageInfo PackageInfo => Context.PackageManager.GetPackageInfo(Context.PackageName, 0);

        /// <summary>
        /// Empty when Google Play services cannot give the advertising id.
        /// </summary>
        public Task<string> GetAdvertisingIdAsync()
        {
            // The Play services call blocks and must not run on the main thread, so it runs on the
            // thread pool. Any exception becomes an empty string.
            return Task.Run(() =>
            {
                try
                {
                    return global::Google.Ads.Identifier.AdvertisingIdClient.GetAdvertisingIdInfo(Context)?.Id ?? string.Empty;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            });
        }

        /// <summary>
        /// The vendor id is the device id, optionally hashed and cut to a maximum length.
        /// </summary>
        public string GetVendorId(bool useMD5Hash = false, int truncateMaxLength = 0)
        {
            // A null device id becomes empty, so hashing and truncation always get a string.
            var vendorId = UniqueDeviceId ?? string.Empty;
            if (useMD5Hash)
            {
                vendorId = vendorId.ToMD5Hash();
            }

            // A truncateMaxLength of zero or less leaves the id uncut.
            return truncateMaxLength > 0 ? vendorId.Truncate(truncateMaxLength) : vendorId;
        }
    }
}
