/*
 * How an HTTP request ended, as passed to IHttpRequestTracker.RequestEnded.
 */
namespace OBDEZA.MobileApps.Services.Models
{
    public enum RequestResultState
    {
        Success,
        Error,
        Timeout,
        Cancelled
    }
}
