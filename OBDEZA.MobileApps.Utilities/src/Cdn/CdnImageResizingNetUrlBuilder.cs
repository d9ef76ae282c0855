/*
 * Builds resized-image URLs by chaining query parameters onto a download URL with
 * QueryStringBuilder, with one public method per mix of size, fit mode, anchor, quality and
 * format. Every builder method returns null for a null or empty URL instead of building anything.
 * Where gif or jpg is chosen, the choice rests on whether the URL text contains .gif anywhere,
 * matched case-sensitively. CleanedDownloadUrl goes the other way and strips the query again.
 */
using OBDEZA.MobileApps.Utilities.Network;
using System;
using System.Linq;

namespace OBDEZA.MobileApps.Utilities.Cdn
{
    public class CdnImageResizingNetUrlBuilder : ICdnUrlBuilder
    {
        /// <summary>
        /// Sets only maxheight plus scale=both. No width, mode or format parameter is added.
        /// </summary>
        public string ApplyCdnConversion(string downloadUrl, int maxHeight)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else return new QueryStringBuilder(downloadUrl).Append("maxheight", maxHeight.ToString()).Append("scale", "both").ToString();
        }

        public string ApplyCdnConversionWithMaxWidth(string downloadUrl, int maxWidth)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else return new QueryStringBuilder(downloadUrl).Append("maxwidth", maxWidth.ToString()).Append("scale", "both").ToString();
        }

        /// <summary>
        /// Same as the max-height overload with an anchor added. AnchorToString turns an undefined
        /// Anchor into the dictionary's first value.
        /// </summary>
        public string ApplyCdnConversion(string downloadUrl, int maxHeight, Anchor anchor)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else return new QueryStringBuilder(downloadUrl).Append("maxheight", maxHeight.ToString())
                    .Append("scale", "both")
                    .Append("anchor", anchor.AnchorToString())
                    .ToString();
        }

        /// <summary>
        /// Takes an exact width and height and always sets format to jpg, even for a .gif source.
        /// Mode and anchor are appended only when supplied, so passing null for both yields just
        /// four parameters.
        /// </summary>
        public string ApplyCdnConversion(string downloadUrl, int width, int height, FitMode? fitMode, Anchor? anchor)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else
            {
                var builder = new QueryStringBuilder(downloadUrl)
                    .Append("width", width.ToString())
                    .Append("height", height.ToString())
                    .Append("scale", "both")
                    .Append("format", "jpg");

                if (fitMode != null)
                {
                    builder.Append("mode", fitMode.Value.FitModeToString());
                }

                if (anchor != null)
                {
                    builder.Append("anchor", anchor.Value.AnchorToString());
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Always uses crop mode with scale=both and the gif-or-jpg format. Reached only from the
        /// six-argument overload when quality is null.
        /// </summary>
        private string ApplyCdnConversion(string downloadUrl, int width, int height)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else return new QueryStringBuilder(downloadUrl).Append("height", height.ToString())
                    .Append("width", width.ToString())
                    .Append("mode", "crop")
                    .Append("scale", "both")
                    .Append("format", downloadUrl.Contains(".gif") ? "gif" : "jpg")
                    .ToString();
        }

        /// <summary>
        /// Defaults to Crop and keeps the format parameter, so a null quality ends in the private
        /// crop builder.
        /// </summary>
        public string ApplyCdnConversion(string downloadUrl, int width, int height, int? quality)
        {
            return ApplyCdnConversion(downloadUrl, width, height, FitMode.Crop, quality, false);
        }

        /// <summary>
        /// The two branches give different output. Without quality, the private overload runs:
        /// fitMode and shouldIgnoreFormat are ignored and scale=both is added. With quality, scale
        /// is never added. Example: quality 80, Max, false on a .jpg URL appends height, width,
        /// mode=max, quality=80 and format=jpg.
        /// </summary>
        public string ApplyCdnConversion(string downloadUrl, int width, int height, FitMode fitMode, int? quality, bool shouldIgnoreFormat)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else if (!quality.HasValue)
            {
                return ApplyCdnConversion(downloadUrl, width, height);
            }
            else
            {
                var builder = new QueryStringBuilder(downloadUrl)
                        .Append("height", height.ToString())
                        .Append("width", width.ToString())
                        .Append("mode", fitMode.FitModeToString())
                        .Append("quality", quality.Value.ToString());

                if (!shouldIgnoreFormat)
                {
                    builder.Append("format", downloadUrl.Contains(".gif") ? "gif" : "jpg");
                }

                return builder.ToString();
            }
        }

        public string ApplyQuality(string downloadUrl, int quality)
        {
            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }
            else return new QueryStringBuilder(downloadUrl).Append("quality", quality.ToString())
                    .Append("format", downloadUrl.Contains(".gif") ? "gif" : "jpg")
                    .ToString();
        }
        public string CleanedDownloadUrl(string downloadUrl)
        {
            // There is no null check here. new Uri throws on a null or relative string rather than
            // returning null like the builder methods do.
            var url = new Uri(downloadUrl);

            if (String.IsNullOrWhiteSpace(url.Query))
            {
                return downloadUrl;
            }
            else
            {
                // Uri.Query includes the leading question mark, so replacing it removes the whole
                // query. For a URL ending in photo.jpg?width=10, the result ends in photo.jpg.
                // Every occurrence of that text is replaced.
                var cleanedDownloadUrl = downloadUrl.Replace(url.Query, "");
                return cleanedDownloadUrl;
            }
        }
    }
}
