using System.Net;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when the API refuses a request (403).
    /// </summary>
    public class ApiForbiddenException : ApiRequestException
    {
        public ApiForbiddenException(HttpStatusCode statusCode)
            : base(statusCode)
        {
        }
    }
}
