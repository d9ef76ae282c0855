using System.Net;

namespace OBDEZA.MobileApps.Utilities.Exceptions
{
    /// <summary>
    /// Thrown when the API does not know the requested URL (404).
    /// </summary>
    public class ApiNotFoundException : ApiRequestException
    {
        public ApiNotFoundException(string url)
            : base(HttpStatusCode.NotFound)
        {
            Url = url;
        }

        public string Url { get; }
    }
}
