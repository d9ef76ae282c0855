/*
 * Sends a full page view to the Cybetor audience SDK for each TrackView call, but only when the
 * user's GDPR contract approves it. Each event is built from scratch with the base class's host
 * and the given script identifier, so no state is kept between calls and Init has nothing to set
 * up.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Tracking
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using global::Android.App;
    using Com.Cybetor.Sdk.Audience;
    using OBDEZA.MobileApps.Components.GDPR;
    using OBDEZA.MobileApps.Components.Tracking.Partners;
    using OBDEZA.MobileApps.NewsApp.Tracking;
    using OBDEZA.MobileApps.Utilities;

    /// <summary>
    /// Sends page views to the Cybetor audience SDK, once the user has allowed cookies and
    /// analytics.
    /// </summary>
    public class CybetorService : BaseCybetorService
    {
        private readonly IDeviceInformation _deviceInformation;
        private readonly IGDPRUserContractService _gdprUserContractService;

        public CybetorService(ITrackingPartnerConfiguration configuration, IDeviceInformation deviceInformation,
            IGDPRUserContractService gdprUserContractService)
            : base(configuration)
        {
            _deviceInformation = deviceInformation;
            _gdprUserContractService = gdprUserContractService;
        }

        /// <summary>
        /// Every event carries the host and script identifier, so the SDK needs no set-up.
        /// </summary>
        public override void Init(object application)
        {
        }

        public override Task TrackView(string appIdentifier, Dictionary<string, string> extraParams)
        {
            // The consent check comes first, so without approval no AudienceEvent is built and
            // nothing is sent. The returned task is already complete either way.
            if (!_gdprUserContractService.ComeScoreApproved)
            {
                return Task.CompletedTask;
            }

            var audienceEvent = new AudienceEvent(Application.Context)
            {
                HitCollectorHost = CybetorHost,
                ScriptIdentifier = appIdentifier
            };
            audienceEvent.SetEventType(BaseEvent.EventType.FullPageview);
            // Every entry of extraParams is added as an extra parameter, so extraParams must not
            // be null. An empty dictionary sends the event with only its type, host and script
            // identifier.
            foreach (var parameter in extraParams)
            {
                audienceEvent.AddExtraParameter(parameter.Key, parameter.Value);
            }

            audienceEvent.SendEvent();
            return Task.CompletedTask;
        }
    }
}
