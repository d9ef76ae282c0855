/*
 * Turns image download URLs into resized image URLs on a Thumbor server by using the DotNetThumbor
 * library. Every ApplyCdnConversion overload and ApplyCdnConversionWithMaxWidth passes a width, a
 * height, an optional quality and a full fit-in flag to GetPublicResizedAbsoluteImageUri. That
 * method builds a Thumbor image from the server and key, resizes it, sets quality when one is
 * given and full fit-in when requested, and always enables smart cropping before producing the
 * full URL. CleanedDownloadUrl works on its own and strips the query string.
 */
using System;
using DotNetThumbor;

namespace OBDEZA.MobileApps.Utilities.Cdn
{
    public class CdnThumborUrlBuilder : ICdnUrlBuilder
    {
        private readonly string _server;
        private readonly string _key;

        /// <summary>
        /// Only stores the server and key, and a new Thumbor client is created from them for each
        /// conversion.
        /// </summary>
        public CdnThumborUrlBuilder(string server, string key)
        {
            _server = server;
            _key = key;
        }

        public string ApplyCdnConversion(string downloadUrl, int maxHeight)
        {
            return GetPublicResizedAbsoluteImageUri(downloadUrl, maxHeight, maxHeight, null, true);
        }

        public string ApplyCdnConversionWithMaxWidth(string downloadUrl, int maxWidth)
        {
            return GetPublicResizedAbsoluteImageUri(downloadUrl, maxWidth, 0, null, true);
        }

        public string ApplyCdnConversion(string downloadUrl, int maxHeight, Anchor anchor)
        {
            return GetPublicResizedAbsoluteImageUri(downloadUrl, 0, maxHeight, null, true);
        }

        public string ApplyCdnConversion(string downloadUrl, int width, int height, FitMode? fitMode, Anchor? anchor)
        {
            return GetPublicResizedAbsoluteImageUri(downloadUrl, width, height, null, false);
        }

        public string ApplyCdnConversion(string downloadUrl, int width, int height, FitMode fitMode, int? quality, bool shouldIgnoreFormat)
        {
            return GetPublicResizedAbsoluteImageUri(downloadUrl, width, height, quality, false);
        }

        public string ApplyCdnConversion(string downloadUrl, int width, int height, int? quality)
        {
            return GetPublicResizedAbsoluteImageUri(downloadUrl, width, height, quality, false);
        }

        public string ApplyQuality(string downloadUrl, int quality)
        {
            return downloadUrl;
        }

        public string CleanedDownloadUrl(string downloadUrl)
        {
            // The Uri constructor throws on a relative or malformed string, so callers must pass
            // an absolute URL.
            var url = new Uri(downloadUrl);
            if (string.IsNullOrWhiteSpace(url.Query))
            {
                return downloadUrl;
            }

            return downloadUrl.Replace(url.Query, string.Empty);
        }

        private string GetPublicResizedAbsoluteImageUri(string image, int width, int height, int? quality, bool fullFitIn)
        {
            // Parsing here rejects non-absolute input, and OriginalString then passes on the
            // caller's text without normalizing it.
            var url = new Uri(image);
            ThumborImage thumborImage = CreateThumborImage(url.OriginalString);

            thumborImage = thumborImage.Resize(width, height);

            if (quality != null)
            {
                thumborImage = thumborImage.Quality((int)quality);
            }

            if (fullFitIn)
            {
                thumborImage = thumborImage.FullFitIn(true);
            }

            return thumborImage.Smart(true).ToFullUrl();
        }

        private ThumborImage CreateThumborImage(string imageUrl)
        {
            return new Thumbor(_server, _key).BuildImage(imageUrl);
        }
    }
}
