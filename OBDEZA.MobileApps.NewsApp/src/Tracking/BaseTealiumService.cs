/*
 * Base for a tracking partner that handles both events and views. Each call is turned into a flat
 * string dictionary by PrepareDataLayer and passed to the derived class's dictionary overload only
 * if it carries the key that marks an event or a view. PrepareDataLayer works on the object
 * returned by the data layer's Clone: it adds session, channel, referrer and device IDs, converts
 * it with ToDataLayerObject, and lets the GDPR contract service add its values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.IDFA;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Tracking
{
    public abstract class BaseTealiumService : TrackingPartner
    {
        private readonly IDeviceInformation _deviceInfo;
        private readonly IGDPRUserContractService _gdprUserContractService;
        private readonly IIDFAService _idfaService;

        public abstract void TrackEvent(IDictionary<string, string> dl, object obj);
        public abstract void TrackView(IDictionary<string, string> dl, object obj);

        public override bool HandleTrackEvent => true;
        public override bool HandleTrackView => true;

        public struct ConfigurationProperty
        {
            public const string BaseUrl = "BaseUrl";
            public const string AccountName = "AccountName";
            public const string EnvironmentName = "EnvironmentName";
            public const string ProfileName = "ProfileName";
        }

        /// <summary>
        /// Passes all four ConfigurationProperty keys to the base constructor.
        /// </summary>
        protected BaseTealiumService(ITrackingPartnerConfiguration configuration, IDeviceInformation deviceInfo, IGDPRUserContractService gdprUserContractService, IIDFAService idfaService)
          : base(configuration, ConfigurationProperty.AccountName, ConfigurationProperty.BaseUrl, ConfigurationProperty.EnvironmentName, ConfigurationProperty.ProfileName)
        {
            _deviceInfo = deviceInfo;
            _gdprUserContractService = gdprUserContractService;
            _idfaService = idfaService;
        }

        public override async Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            if (dataLayer != null)
            {
                var dl = await PrepareDataLayer(dataLayer, sessionInfo, navigationInfo, true).ConfigureAwait(false);

                // The empty dictionary PrepareDataLayer returns when it cannot prepare has no
                // event_action, so nothing is sent.
                if (dl.ContainsKey("event_action"))
                {
                    TrackEvent(dl, obj);
                }
            }
        }

        public override async Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            if (dataLayer != null)
            {
                var dl = await PrepareDataLayer(dataLayer, sessionInfo, navigationInfo, false).ConfigureAwait(false);

                // Views are gated on page_title in the same way that events are gated on
                // event_action.
                if (dl.ContainsKey("page_title"))
                {
                    TrackView(dl, obj);
                }
            }
        }

        private async Task<IDictionary<string, string>> PrepareDataLayer(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, bool isEvent)
        {
            // If the clone is not an ITealiumDataLayer, or sessionInfo is null, the empty
            // dictionary at the end is returned. The assignments below act on the object Clone
            // returned.
            if (dataLayer?.Clone() is ITealiumDataLayer clonedDataLayer && sessionInfo != null)
            {
                // A referrer already on the data layer wins. The previous view URL is used only
                // when the referrer is missing and that URL is not blank.
                if (string.IsNullOrEmpty(clonedDataLayer.AppReferrerUrl) &&
                    !string.IsNullOrWhiteSpace(sessionInfo.PreviousViewUrl))
                {
                    clonedDataLayer.AppReferrerUrl = sessionInfo.PreviousViewUrl;
                }

                clonedDataLayer.PageChannel = navigationInfo?.Channel;
                clonedDataLayer.ViewSequence = sessionInfo.ViewSequence.ToString();
                clonedDataLayer.SessionId = sessionInfo.Id.ToString();

                // The advertising and vendor IDs are requested afresh on every call and stored as
                // returned, without hashing.
                clonedDataLayer.DeviceAdvertisementId = await _idfaService.RequestIdfa().ConfigureAwait(false);

                clonedDataLayer.DeviceVendorId = _deviceInfo.GetVendorId();

                var dl = clonedDataLayer.ToDataLayerObject();

                // With no GDPR contract service, the dictionary is returned without GDPR values.
                _gdprUserContractService?.PopulateDatalayerWithGDPRValues(dl);

                return dl;
            }

            return new Dictionary<string, string>();
        }
    }
}
