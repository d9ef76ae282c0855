/*
 * Sends views, events and attention-time measurements as HTTP POSTs of key/value maps to tracking
 * endpoints. The constructor picks base URLs from the environment and the IsTALDAVEX flag, and
 * listens for the attention-time service's ScreenTrackFinished event. A view stops the running
 * attention timer, builds the enriched data layer, starts timing the new view under its view_id,
 * adds the previous-view fields, then posts. An event gets the same enrichment but no timing or
 * previous-view fields. When a timed screen finishes, a separate payload with its elapsed time
 * goes to the heartbeat URL, and every post asks for retry.
 */
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.SessionTracker;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Environment = OBDEZA.MobileApps.Utilities.Configuration.Environment;

namespace OBDEZA.MobileApps.Components.Tracking.Partners
{
    public class GlitrTracker : TrackingPartner
    {
        private readonly IDeviceInformation _deviceInfo;
        private readonly IAppConfig _appConfig;
        private readonly IRest<string> _restService;
        private readonly IConnectivity _connectivity;
        private readonly IAttentionTimeService _attentionTimeService;
        private readonly ISessionTracker _sessionTracker;
        private readonly IGDPRUserContractService _gdprUserContractService;
        private readonly string _eventUrl = null;
        private readonly string _viewUrl = null;
        private readonly string _attentionTimeUrl = null;

        public override bool HandleTrackEvent => true;

        public override bool HandleTrackView => true;

        public GlitrTracker(IAppConfig appConfig,
            IDeviceInformation deviceInfo,
            IRest<string> restService,
            IConnectivity connectivity,
            IAttentionTimeService attentionTimeService,
            ISessionTracker sessionTracker,
            IGDPRUserContractService gdprUserContractService) : base(null)
        {
            _deviceInfo = deviceInfo;
            _appConfig = appConfig;
            _connectivity = connectivity;
            _attentionTimeService = attentionTimeService;
            _sessionTracker = sessionTracker;
            _gdprUserContractService = gdprUserContractService;

            string dataLayerUrl;
            string attentionTimeServiceUrl;

            // Only Environment.Prod uses production URLs; every other environment falls back to
            // the preview URLs. IsTALDAVEX selects the Elnero URL pair, otherwise the Mh pair.
            if (appConfig.Environment == Environment.Prod)
            {
                dataLayerUrl = _appConfig.IsTALDAVEX ? _appConfig.ElneroTrackerProductionUrl : _appConfig.MhTrackerProductionUrl;
                attentionTimeServiceUrl = _appConfig.IsTALDAVEX ? _appConfig.ElneroHeartBeatTrackerProductionUrl : _appConfig.MhHeartBeatTrackerProductionUrl;
            }
            else
            {
                dataLayerUrl = _appConfig.IsTALDAVEX ? _appConfig.ElneroTrackerPreviewUrl : _appConfig.MhTrackerPreviewUrl;
                attentionTimeServiceUrl = _appConfig.IsTALDAVEX ? _appConfig.ElneroHeartBeatTrackerPreviewUrl : _appConfig.MhHeartBeatTrackerPreviewUrl;
            }

            this._restService = restService;

            // Suffixes are concatenated directly, so each configured base must already end with
            // whatever separator the endpoint path needs. One data-layer base serves both views
            // and events.
            _viewUrl = dataLayerUrl + "app-v";
            _eventUrl = dataLayerUrl + "app-e";
            _attentionTimeUrl = attentionTimeServiceUrl + "app-h";

            // Each finished screen timing is forwarded to TrackAttentionTime.
            _attentionTimeService.ScreenTrackFinished += AttentionTimeServiceOnScreenTrackFinished;
        }

        public override void Init(object application)
        {
        }

        private void AttentionTimeServiceOnScreenTrackFinished(object sender, AttentionTimeEventArgs e)
        {
            // The returned task is not awaited, so the handler returns at once and the post runs
            // on its own.
            TrackAttentionTime(e.ViewId, e.ElapsedTime).ConfigureAwait(false);
        }

        public override async Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            if (dataLayer != null)
            {
                // Stopped before AddAttentionTimeViewInfo starts the timer for this view, so
                // timing of the previous view ends first.
                _attentionTimeService.Stop();

                var dataLayerObject = PrepareDataLayer(dataLayer, sessionInfo, navigationInfo);

                AddAttentionTimeViewInfo(dataLayerObject, sessionInfo);

                AddPreviousInfo(dataLayerObject, sessionInfo);

                // The SortedDictionary copy orders the posted fields by key.
                await TrackViewInternalAsync(new SortedDictionary<string, string>(dataLayerObject));
            }
        }

        public override async Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            if (dataLayer != null)
            {
                // Events share the enrichment but get no view_id and no previous-view fields, and
                // they leave the attention timer alone.
                var dataLayerObject = PrepareDataLayer(dataLayer, sessionInfo, navigationInfo);

                await TrackEventInternalAsync(new SortedDictionary<string, string>(dataLayerObject));
            }
        }

        private async Task TrackAttentionTime(string viewId, long elapsedTime)
        {
            // Example: view "abc" with elapsed time 5000 gives view_id=abc and brand_name, with
            // page_attentionspan and total_page_attentionspan both set to 5000.
            var dataLayerObject = BuildAttentionTimePayload(viewId, elapsedTime);

            await TrackAttentionTimeInternalAsync(dataLayerObject);
        }

        private async Task TrackEventInternalAsync(IDictionary<string, string> dl)
        {
            await _restService.Post(_eventUrl, dl, retry: true);
        }

        private async Task TrackViewInternalAsync(IDictionary<string, string> dl)
        {
            await _restService.Post(_viewUrl, dl, retry: true);
        }

        private async Task TrackAttentionTimeInternalAsync(IDictionary<string, object> dl)
        {
            await _restService.Post(_attentionTimeUrl, dl, retry: true);
        }

        private IDictionary<string, string> PrepareDataLayer(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo)
        {
            // Works on the object returned by Clone, so the PageChannel, ViewSequence and
            // SessionId assignments below go to that object and not to the caller's data layer.
            var clonedDataLayer = (IDataLayer)dataLayer?.Clone();

            // With a null data layer or a null session, an empty map is returned instead of an
            // enriched one.
            if (clonedDataLayer != null && sessionInfo != null)
            {
                clonedDataLayer.PageChannel = navigationInfo?.Channel;
                clonedDataLayer.ViewSequence = sessionInfo.ViewSequence.ToString();
                clonedDataLayer.SessionId = sessionInfo.Id.ToString();

                var dataLayerObject = clonedDataLayer.ToDataLayerObject();

                AddAzureTrackerSpecificInfo(dataLayerObject, sessionInfo);

                // Order matters: the GDPR flags and the account-id check run after
                // ToDataLayerObject, so the check sees and can overwrite the identity_accountid it
                // produced.
                AddGdprInfo(dataLayerObject);

                CheckForGdprConsent(dataLayerObject);

                return dataLayerObject;
            }

            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Each consent flag is sent as lowercase text; for example, a bool True becomes "true".
        /// Add throws if ToDataLayerObject already produced any of these keys.
        /// </summary>
        private void AddGdprInfo(IDictionary<string, string> dataLayer)
        {
            dataLayer.Add("didomicookie", _gdprUserContractService.CookiesAllowedConsent.ToString().ToLower());
            dataLayer.Add("didomiadvert", _gdprUserContractService.AdDeliveryAllowedConsent.ToString().ToLower());
            dataLayer.Add("didomiadvertpersonalisation", _gdprUserContractService.AdPersonalisationAllowedConsent.ToString().ToLower());
            dataLayer.Add("didomianalytics", _gdprUserContractService.AnalyticsAllowedConsent.ToString().ToLower());
            dataLayer.Add("didomipersonalisation", _gdprUserContractService.ContentPersonalisationAllowedConsent.ToString().ToLower());
            dataLayer.Add("didomisocial", _gdprUserContractService.SocialMediaAllowedConsent.ToString().ToLower());
        }

        private void AddAzureTrackerSpecificInfo(IDictionary<string, string> dataLayer, ISessionInfo sessionInfo)
        {
            // iOS reports the version name; other platforms report the version code.
            var appVersion = _deviceInfo.DevicePlatform == DevicePlatform.ios ? _deviceInfo.AppVersionName : _deviceInfo.AppVersionCode;

            dataLayer.Add("device_resolution", _deviceInfo.Resolution);
            dataLayer.Add("device_orientation", _deviceInfo.OrientationName);
            dataLayer.Add("device_carrier", _deviceInfo.NetworkOperatorName);
            dataLayer.Add("device_connection_type", GetConnectionType());
            dataLayer.Add("device", _deviceInfo.DeviceType);
            dataLayer.Add("device_language", _deviceInfo.Language);
            dataLayer.Add("device_os_version", _deviceInfo.SystemVersion);
            dataLayer.Add("device_uuid", _deviceInfo.UniqueDeviceId);
            dataLayer.Add("application_type", _appConfig.ApplicationType);
            dataLayer.Add("brand_name", _appConfig.BrandName);
            // Always the string "True", since bool.ToString is capitalised.
            dataLayer.Add("app_loadedbymobilesdk", true.ToString());
            dataLayer.Add("application_environment", _appConfig.Environment.ToString());
            dataLayer.Add("app_version", appVersion);
            dataLayer.Add("app_name", _deviceInfo.AppName);

            // Visit-frequency fields are added only when a session tracker was injected. Rank is
            // whatever the tracker's last AddSession computed.
            if (_sessionTracker != null)
            {
                dataLayer.Add("identity_visitfrequency", _sessionTracker.Rank);
                dataLayer.Add("identity_visitfrequencycount", _sessionTracker.SessionCount.ToString());
            }

            // An app_referrerurl already in the data layer is kept as it is. Only when the key is
            // missing is the previous view URL added, and only if that URL is not blank.
            var hasAppReferrerUrl = dataLayer.TryGetValue("app_referrerurl", out string appReferrerUrl);

            if (string.IsNullOrEmpty(appReferrerUrl) && !string.IsNullOrWhiteSpace(sessionInfo.PreviousViewUrl))
            {
                appReferrerUrl = sessionInfo.PreviousViewUrl;
            }

            if (!hasAppReferrerUrl && !string.IsNullOrEmpty(appReferrerUrl))
            {
                dataLayer.Add("app_referrerurl", appReferrerUrl);
            }
        }

        private void AddAttentionTimeViewInfo(IDictionary<string, string> dataLayer, ISessionInfo sessionInfo)
        {
            // Reuses the data layer's app_trackingid as the view id when present, otherwise a
            // fresh GUID. The attention timer is started under the same id that goes into the
            // view_id field.
            if (!dataLayer.TryGetValue("app_trackingid", out string viewId))
            {
                viewId = Guid.NewGuid().ToString();
            }

            dataLayer.Add("view_id", viewId);

            _attentionTimeService.Start(viewId);
        }

        private SortedDictionary<string, object> BuildAttentionTimePayload(string viewId, long elapsedTime)
        {
            var dl = new SortedDictionary<string, object>();
            dl.Add("view_id", viewId);
            dl.Add("brand_name", _appConfig.BrandName);
            // Both attention fields carry the same elapsed value. Values are objects, so the
            // number is not turned into text here.
            dl.Add("page_attentionspan", elapsedTime);
            dl.Add("total_page_attentionspan", elapsedTime);

            return dl;
        }

        private void AddPreviousInfo(IDictionary<string, string> dataLayer, ISessionInfo sessionInfo)
        {
            // Previous-view values are added as given, including null. Add throws if the data
            // layer already has any of these keys.
            dataLayer.Add("previous_page_type", sessionInfo.PreviousPageType);
            dataLayer.Add("previous_url", sessionInfo.PreviousViewUrl);
            dataLayer.Add("previous_view_id", sessionInfo.PreviousViewId);
            dataLayer.Add("previous_title", sessionInfo.PreviousTitle);
        }

        private void CheckForGdprConsent(IDictionary<string, string> dataLayer)
        {
            // A non-blank identity_accountid is replaced by "no-consent" unless the account-id
            // approval flag is set. Missing or blank ids are left untouched.
            if (dataLayer.TryGetValue("identity_accountid", out string accountId) && !string.IsNullOrWhiteSpace(accountId))
            {
                if (!_gdprUserContractService.GlitrTrackerAccountIdApproved)
                {
                    dataLayer["identity_accountid"] = "no-consent";
                }
            }
        }

        private string GetConnectionType()
        {
            // Wi-Fi wins when both are reported; an empty string means neither connection is
            // reported.
            if (_connectivity.WifiConnected)
            {
                return "WIFI";
            }
            else if (_connectivity.CellularConnected)
            {
                return "Cellular";
            }

            return string.Empty;
        }
    }
}
