using System;
using System.Net;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when the API answers with an unsuccessful status code.
    /// </summary>
    public class ApiRequestException : Exception
    {
        public ApiRequestException(HttpStatusCode statusCode)
            : base($"The API answered {(int)statusCode} {statusCode}")
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
