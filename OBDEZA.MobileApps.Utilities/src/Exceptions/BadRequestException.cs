using System.Net;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when the API rejects a request as malformed (400).
    /// </summary>
    public class BadRequestException : ApiRequestException
    {
        public BadRequestException()
            : base(HttpStatusCode.BadRequest)
        {
        }
    }
}
