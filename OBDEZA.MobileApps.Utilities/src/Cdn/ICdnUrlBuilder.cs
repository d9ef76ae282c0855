/*
 * Contract for adding image resizing parameters to a download URL and for removing a URL's query
 * again. The overloads differ in whether they take a maximum height or width, an exact size with
 * fit mode and anchor, or a quality.
 */
namespace OBDEZA.MobileApps.Utilities.Cdn
{
    public interface ICdnUrlBuilder
    {
        string ApplyCdnConversion(string downloadUrl, int maxHeight);
        string ApplyCdnConversionWithMaxWidth(string downloadUrl, int maxWidth);
        string ApplyCdnConversion(string downloadUrl, int maxHeight, Anchor anchor);
        
        string ApplyCdnConversion(string downloadUrl, int width, int height, FitMode? fitMode, Anchor? anchor);
        
        string ApplyCdnConversion(string downloadUrl, int width, int height, FitMode fitMode, int? quality, bool shouldIgnoreFormat);
        string ApplyCdnConversion(string downloadUrl, int width, int height, int? quality);

        string ApplyQuality(string downloadUrl, int quality);

        /// <summary>
        /// Removes the CDN URL conversions
        /// </summary>
        /// <returns>The cdn image url.</returns>
        /// <param name="downloadUrl">Download URL.</param>
        string CleanedDownloadUrl(string downloadUrl);
    }
}
