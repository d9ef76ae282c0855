/*
 * Forwards the page's track call to the event tracker after reading the body as a flat JSON object
 * with string values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Components.Tracking;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Tracks the event whose data layer the page sends as a JSON object.
    /// </summary>
    public class TrackBridge : Bridge
    {
        private readonly IEventTracker _eventTracker;

        public TrackBridge(IEventTracker eventTracker)
            : base(JavaScriptBridges.PayWall.Track)
        {
            _eventTracker = eventTracker;
        }

        public override void HandleJavascriptBridgeAction(string body)
        {
            // A JSON null gives a null dictionary and is skipped. A body that cannot be read as
            // such an object makes DeserializeObject throw, and that is not caught here.
            var dataLayer = JsonConvert.DeserializeObject<Dictionary<string, string>>(body);
            if (dataLayer != null)
            {
                _eventTracker.Track(dataLayer);
            }
        }
    }
}
