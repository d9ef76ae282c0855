using System.IO;
using System.Security.Cryptography;
using System.Text;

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

        public static string ReadAllText(this Stream stream)
        {
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
