/*
 * Turns a string dictionary into a data layer through the factory and hands it to the tracking
 * service. The data layer is either tracked at once or put on the service's queue, and
 * ProcessQueue later asks the service to process that queue.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;

namespace OBDEZA.MobileApps.Components.Tracking
{
    /// <summary>
    /// Turns an event's data into a data layer and hands it to the tracking service.
    /// </summary>
    public class EventTracker : IEventTracker
    {
        private readonly IDataLayerFactory _dataLayerFactory;
        private readonly ITrackingService _trackingService;

        public EventTracker(IDataLayerFactory dataLayerFactory, ITrackingService trackingService)
        {
            _dataLayerFactory = dataLayerFactory;
            _trackingService = trackingService;
        }

        public Task Track(IDictionary<string, string> dataLayerDictionary)
        {
            // The factory's result is cast to DataLayer, so a factory that returns another
            // IDataLayer type throws InvalidCastException. The two remaining arguments are passed
            // as null.
            return _trackingService.TrackEvent((DataLayer)_dataLayerFactory.CreateDataLayer(dataLayerDictionary), null, null);
        }

        public Task Queue(IDictionary<string, string> datalayerDictionary)
        {
            return _trackingService.QueueEvent((DataLayer)_dataLayerFactory.CreateDataLayer(datalayerDictionary), null, null);
        }

        public Task ProcessQueue()
        {
            return _trackingService.ProcessEventQueue();
        }
    }
}
