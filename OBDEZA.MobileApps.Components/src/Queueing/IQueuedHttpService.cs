/*
 * Queues an HTTP request by its URL instead of sending it at once.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public interface IQueuedHttpService
    {
        Task QueueRequest(string requestUrl);
    }
}
