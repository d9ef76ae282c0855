/*
 * Lower-cases the whole text, then upper-cases only its first character: "hELLO wORLD" becomes
 * "Hello world"; null or empty gives an empty string.
 */
using System;

namespace OBDEZA.MobileApps.Components.Helpers
{
    public static class StringHelper
    {
        public static string Capitalized(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            var charArray = text.ToLower().ToCharArray();
            charArray[0] = char.ToUpper(charArray[0]);
            return new string(charArray);
        }
    }
}
