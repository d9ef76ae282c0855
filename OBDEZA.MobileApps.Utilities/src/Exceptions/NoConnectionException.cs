using System;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when a request is made while the device has no connection.
    /// </summary>
    public class NoConnectionException : Exception
    {
        public NoConnectionException()
            : base("No internet connection")
        {
        }
    }
}
