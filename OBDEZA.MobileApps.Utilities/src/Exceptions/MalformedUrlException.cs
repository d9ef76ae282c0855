using System;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when a request URL cannot be parsed.
    /// </summary>
    public class MalformedUrlException : Exception
    {
        public MalformedUrlException(string url)
            : base($"'{url}' is not a valid URL")
        {
        }
    }
}
