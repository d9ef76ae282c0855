/*
 * Reports page views to a Cxense event endpoint and fetches the user's segment list from a profile
 * API, with every request gated by the GDPR flag CxenseApproved. Init posts the site id with a
 * signed header. TrackView passes a DataLayer's Url to SendEvent, which sends a query-string GET.
 * GetSegmentsForUser starts a segment refresh without awaiting it. It answers from the last
 * in-memory result or from the JSON kept in settings storage, which each successful refresh
 * overwrites. Network errors are traced and swallowed, so none reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Tracking.Data.App;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using Newtonsoft.Json;

namespace OBDEZA.MobileApps.NewsApp.Tracking.Cxense
{
    public class CxenseTracker : ITrackingPartner
    {
        private const string VersionParameter = "ver";
        private const string TypeParameter = "typ";
        private const string SiteIdParameter = "sid";
        private const string LocationParameter = "loc";
        private const string SessionCookieParameter = "cks";
        private const string PersistentCookieParameter = "ckp";
        private const string UserIdParameter = "eid0";
        private const string UserIdTypeParameter = "eit0";
        private const string RandomParameter = "rnd";
        private const string CustomOriginParameter = "cp_origin";
        private const string CxenseStorageKey = "CxenseSegementStorage";

        /// <summary>
        /// Generated once per tracker instance and sent as the cks value, so all page views from
        /// this instance share one session id.
        /// </summary>
        private readonly Guid _sessionCookieGuid;
        private readonly ICxenseConfiguration _cxenseConfiguration;
        private readonly IDeviceInformation _deviceInformation;
        private readonly IAuthenticationService _authenticationService;
        private readonly ISettingsStorage _settingsStorage;
        private readonly IAppConfig _appConfig;
        private readonly IRest _restService;
        private readonly IGDPRUserContractService _gdprUserContractService;
        private readonly Random _random;
        /// <summary>
        /// Last segment response parsed by UpdateUserSegments; set back to null on an empty
        /// response or a failure, which makes GetSegmentsForUser read storage instead.
        /// </summary>
        private CxenseSegments _segments = null;

        /// <summary>
        /// Logged-in users are identified by account id, anonymous ones by the device id; this is
        /// the profile id in segment lookups.
        /// </summary>
        private string UserId
        {
            get
            {
                if (!_authenticationService.IsAccountLoggedIn)
                {
                    return _deviceInformation.UniqueDeviceId;
                }
                return _authenticationService.CurrentUser.AccountId;
            }
        }

        public CxenseTracker(ICxenseConfiguration cxenseConfiguration, IDeviceInformation deviceInformation, IAuthenticationService authenticationService, ISettingsStorage settingsStorage, IRest restService, IGDPRUserContractService gdprUserContractService)
        {
            _cxenseConfiguration = cxenseConfiguration;
            _deviceInformation = deviceInformation;
            _authenticationService = authenticationService;
            _settingsStorage = settingsStorage;
            _restService = restService;
            _gdprUserContractService = gdprUserContractService;
            Configuration = new Dictionary<string, string>();
            _sessionCookieGuid = Guid.NewGuid();
            // Supplies DomainURL, prepended to each tracked path, and ApplicationType, sent as
            // cp_origin.
            _appConfig = new AppConfig();
            _random = new Random();
        }

        public Dictionary<string, string> Configuration { get; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Events are never handled here; page views are handled only while the Cxense
        /// configuration is enabled.
        /// </summary>
        public bool HandleTrackEvent => false;

        public bool HandleTrackView => _cxenseConfiguration.IsEnabled;

        public void Init(object application)
        {
            if (HandleTrackView)
            {
                // The login task is started but not awaited; ConfigureAwait only wraps it, so Init
                // returns at once and errors are traced inside CxenseAuthenticateUser.
                CxenseAuthenticateUser().ConfigureAwait(false);
            }
        }

        public Task TrackEvent(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            return Task.CompletedTask;
        }

        public async Task TrackView(IDataLayer dataLayer, ISessionInfo sessionInfo, INavigationInfo navigationInfo, object obj)
        {
            // Only a concrete DataLayer with a non-empty Url leads to a request; anything else is
            // ignored silently.
            if (dataLayer is DataLayer data && !string.IsNullOrEmpty(data.Url))
            {
                await SendEvent(data.Url).ConfigureAwait(false);
            }
        }

        private async Task CxenseAuthenticateUser()
        {
            try
            {
                // Without Cxense consent nothing is sent; the same check guards SendEvent and
                // UpdateUserSegments.
                if(!_gdprUserContractService.CxenseApproved){
                    return;
                }

                CxenseLoginModel login = new CxenseLoginModel
                {
                    SiteId = _cxenseConfiguration.SiteId
                };

                // The response is discarded; the signed header from DefaultCxenseHeader carries
                // the authentication.
                await _restService.SendAsync<CxenseLoginModel>(_cxenseConfiguration.CxenseBaseUrl + "/site", HttpMethod.Post, login, false, DefaultCxenseHeader(), "application/json");
            }
            catch (Exception e)
            {
                Logger.Trace(e, "CxenseErrorLogin");
            }
        }

        private async Task SendEvent(string locationUrl)
        {
            try
            {
                if(!_gdprUserContractService.CxenseApproved){
                    return;
                }

                // Domain and path are encoded as one query value, so characters such as '/', '?'
                // and '&' are escaped and cannot split the outer query string.
                var encodedUrl = WebUtility.UrlEncode(_appConfig.DomainURL + locationUrl);
                // The advertising id is sent as the persistent cookie value ckp.
                var googleId = await _deviceInformation.GetAdvertisingIdAsync();
                // A fresh rnd string is made per request, while cks stays fixed for this instance.
                var url = $"/Repo/rep.html?{VersionParameter}=1&{TypeParameter}=pgv&{SiteIdParameter}={_cxenseConfiguration.SiteId}&{LocationParameter}={encodedUrl}&{SessionCookieParameter}={_sessionCookieGuid}&{PersistentCookieParameter}={googleId}&{RandomParameter}={RandomNumberCxenseString()}&{CustomOriginParameter}={_appConfig.ApplicationType}";

                if (_authenticationService.IsAccountLoggedIn)
                {
                    // Logged-in views also carry the account id as eid0; anonymous views carry
                    // only the cookie ids.
                    url += $"&{UserIdParameter}={_authenticationService.CurrentUser.AccountId}&{UserIdTypeParameter}=mhu";
                }

                // One attempt only; a failure ends in the catch below and the view is not resent.
                await _restService.GetWithoutRetry(_cxenseConfiguration.EventBaseUrl + url, false, "application/json");
            }
            catch (Exception e)
            {
                Logger.Trace(e, "CxenseErrorSendEvent");
            }
        }

        private string RandomNumberCxenseString()
        {
            // Each of the 16 characters is drawn independently from the 36 uppercase letters and
            // digits.
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", 16).Select(s => s[_random.Next(s.Length)]).ToArray());
        }

        public string[] GetSegmentsForUser()
        {
            // The refresh is not awaited, so this call returns the result of an earlier refresh; a
            // new result shows only on a later call.
            UpdateUserSegments().ConfigureAwait(false);
            if (_segments != null)
            {
                return _segments.Segments;
            }
            // With no in-memory result, for instance before the first refresh finishes or after
            // one fails, the last stored response is used; nothing stored yields null.
            var storedSegments = _settingsStorage.Get(CxenseStorageKey, string.Empty);

            if (string.IsNullOrEmpty(storedSegments))
            {
                return null;
            }
            // This path parses the stored JSON on every call and does not fill _segments.
            return JsonConvert.DeserializeObject<CxenseSegments>(storedSegments).Segments;
        }

        private Dictionary<string, string> DefaultCxenseHeader()
        {
            // The same timestamp string goes into the hash and into the header's date field, so
            // both must come from this one value.
            var timeStamp = DateTime.UtcNow.ToString("o");
            // HMAC-SHA256 keyed with the API key; the 32-byte digest becomes 64 uppercase hex
            // characters via "X2".
            var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_cxenseConfiguration.CxenseApiKey));
            var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(timeStamp))
                           .Aggregate(new StringBuilder(32), (sb, b) => sb.Append(b.ToString("X2")))
                           .ToString();
            return new Dictionary<string, string> {
                { "X-cXense-Authentication" , "username=" + _cxenseConfiguration.CxenseUserName + " date=" + timeStamp + " hmac-sha256-hex=" + hash }
            };
        }

        private async Task UpdateUserSegments()
        {
            try
            {
                if(!_gdprUserContractService.CxenseApproved){
                    return;
                }

                string url = "/profile/user/segment";
                CxenseUser user = new CxenseUser();
                user.Id = UserId;
                user.Type = "mhu";
                // The lookup covers only the single configured site group.
                user.SiteGroupIds = new[] { _cxenseConfiguration.CxenseGroupId };

                string response = await _restService.SendAsync<CxenseUser>(_cxenseConfiguration.CxenseBaseUrl + url, HttpMethod.Post, user,
                    false, DefaultCxenseHeader(), "application/json");

                if (!string.IsNullOrEmpty(response))
                {
                    // The raw response is both parsed for this instance and saved under
                    // CxenseStorageKey, so the storage fallback parses the same format.
                    _segments = JsonConvert.DeserializeObject<CxenseSegments>(response);
                    _settingsStorage.AddOrUpdate(CxenseStorageKey, response);
                }
                else
                {
                    _segments = null;
                }
            }
            catch (Exception e)
            {
                Logger.Trace(e, "CxenseErrorGetSegments");
                // Clearing here sends later GetSegmentsForUser calls to the stored response.
                _segments = null;
            }
        }
    }
}
