using System.IO;
using System.Security.Cryptography;
using System.Text;
using OBDEZA.MobileApps.Utilities.Network;

namespace OBDEZA.MobileApps.Utilities
{
    public static class StringExtensions
    {
        /// <summary>
        /// The MD5 hash of the UTF-8 bytes of the text, as 32 lowercase hex digits.
        /// </summary>
        public static string ToMD5Hash(this string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                var builder = new StringBuilder();
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// The first <paramref name="maxLength"/> characters; a shorter text is returned as it is.
        /// </summary>
        public static string Truncate(this string text, int maxLength)
        {
            return string.IsNullOrEmpty(text) || text.Length <= maxLength ? text : text.Substring(0, maxLength);
        }

        /// <summary>
        /// The decoded value of a query parameter of the URL, or null when it has none.
        /// </summary>
        public static string GetParameterFromUrl(this string url, string parameterName)
        {
            return new QueryStringBuilder(url)[parameterName];
        }

        /// <summary>
        /// The page a URL sends on to in its "goto" parameter; the URL itself when it has none.
        /// </summary>
        public static string GetGoToFromUrl(this string url)
        {
            return url.GetParameterFromUrl("goto") ?? url;
        }

        public static string ReadAllText(this Stream stream)
        {
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
