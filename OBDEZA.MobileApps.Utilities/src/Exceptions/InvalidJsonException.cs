using System;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when an answer cannot be read as the expected model.
    /// </summary>
    public class InvalidJsonException : Exception
    {
        public InvalidJsonException(string requestUrl, string json, string typeName)
            : base($"The answer of {requestUrl} is not a valid {typeName}: {json}")
        {
        }

        public InvalidJsonException(Exception inner)
            : base(inner.Message, inner)
        {
        }
    }
}
