/*
 * Sends a data layer dictionary now with Track, or stores it with Queue; ProcessQueue sends what
 * was queued.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Tracking
{
    public interface IEventTracker
    {
        Task Track(IDictionary<string, string> dataLayerDictionary);
        Task Queue(IDictionary<string, string> datalayerDictionary);
        Task ProcessQueue();
    }
}
