/*
 * Works with a remote audience-profile service: it registers the site, sends page-view events and
 * fetches the segment ids the service assigns to the current user, then maps those ids to a
 * SegmentType. Every public call first checks the GDPR consent flag and, without consent, does
 * nothing or returns null. Segment results are kept in memory, and their raw JSON is stored in
 * settings so that GetSegmentsForUser can fall back to the last stored response when a refresh
 * fails. Profile requests carry a header signed with HMAC-SHA256 of the current time, and
 * exceptions are caught and traced rather than thrown.
 */
using OBDEZA.MobileApps.NewsApp.Cxense;
using OBDEZA.MobileApps.NewsApp.Cxense.Interface;
using OBDEZA.MobileApps.NewsApp.Tracking.Cxense;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Polly;
using System.Threading.Tasks;
using System.Net;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.Components.IDFA;
using System.Text;
using System.Security.Cryptography;

namespace OBDEZA.MobileApps.NewsApp.Cxense
{
    public class CxenseService : ICxenseService
    {
        /// <summary>
        /// Query-parameter names for the page-view event URL built in SendEvent.
        /// </summary>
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

        /// <summary>
        /// Settings key under which the last non-empty segment response is stored as raw JSON.
        /// </summary>
        private const string CxenseStorageKey = "CxenseSegementStorage";
        private const string CxenseDefaultUserType = "cx";
        /// <summary>
        /// User-type value sent for logged-in accounts; anonymous users are sent with the default
        /// type above.
        /// </summary>
        private const string ValnerioUserKey = "mhu";

        /// <summary>
        /// Created once per service instance, so every event sent by one instance carries the same
        /// session cookie value.
        /// </summary>
        private readonly Guid _sessionCookieGuid;
        private readonly ICxenseConfiguration _cxenseConfiguration;
        private readonly IDeviceInformation _deviceInformation;
        private readonly IAuthenticationService _authenticationService;
        private readonly ISettingsStorage _settingsStorage;
        private readonly IAppConfig _appConfig;
        private readonly IRest<string> _restService;
        private readonly IGDPRUserContractService _gdprUserContractService;
        private readonly IIDFAService _idfaService;
        private readonly Random _random;

        /// <summary>
        /// Holds the segments parsed from the last successful refresh, or null after a failure, an
        /// empty response or missing consent.
        /// </summary>
        private CxenseSegments _segments { get; set; }

        /// <summary>
        /// Returns the account id when someone is logged in, otherwise the device's unique id.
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

        public CxenseService(ICxenseConfiguration cxenseConfiguration,
                             IDeviceInformation deviceInformation,
                             IAuthenticationService authenticationService,
                             ISettingsStorage settingsStorage,
                             IRest<string> restService,
                             IGDPRUserContractService gdprUserContractService,
                             IIDFAService idfaService)
        {
            _cxenseConfiguration = cxenseConfiguration;
            _deviceInformation = deviceInformation;
            _authenticationService = authenticationService;
            _settingsStorage = settingsStorage;
            _restService = restService;
            _gdprUserContractService = gdprUserContractService;
            _idfaService = idfaService;
            _sessionCookieGuid = Guid.NewGuid();
            // Created here rather than injected, so the domain URL and application type come from
            // a new AppConfig.
            _appConfig = new AppConfig();
            _random = new Random();
        }

        /// <summary>
        /// Posts the site id to the /site endpoint with the signed header; errors are traced and
        /// not thrown, so callers never see a failure.
        /// </summary>
        public async Task CxenseAuthenticateUser()
        {
            try
            {
                if (!_gdprUserContractService.CxenseApproved)
                {
                    return;
                }

                var cxenseLoginModel = new CxenseLoginModel()
                {
                    SiteId = _cxenseConfiguration.SiteId
                };

                await _restService.Post(_cxenseConfiguration.CxenseBaseUrl + "/site", cxenseLoginModel, false, false, DefaultCxenseHeader()).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Trace(ex, "CxenseErrorLogin");
            }
        }

        /// <summary>
        /// Returns fresh segments when the refresh succeeds, otherwise the last stored response; it
        /// returns null when there is neither, when consent is missing or when the stored JSON
        /// cannot be parsed.
        /// </summary>
        public async Task<string[]> GetSegmentsForUser()
        {
            try
            {
                if (!_gdprUserContractService.CxenseApproved)
                {
                    _segments = null;
                    return null;
                }

                // UpdateUserSegments sets _segments to null on failure, empty response or missing
                // approval; the cache branch covers the first two.
                await UpdateUserSegments().ConfigureAwait(false);
                if (_segments != null)
                {
                    return _segments.Segments;
                }
                else
                {
                    // The stored JSON is whatever the last non-empty refresh wrote, and only a
                    // later non-empty response replaces it.
                    var cachedSegments = _settingsStorage.Get(CxenseStorageKey, string.Empty);
                    if (!string.IsNullOrEmpty(cachedSegments))
                    {
                        var segments = JsonConvert.DeserializeObject<CxenseSegments>(cachedSegments);
                        return segments.Segments;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Logger.Trace(ex, "CxenseError GetSegmentsForUser");
                return null;
            }
        }

        /// <summary>
        /// Sends one page view for the given path, which is appended to the app's domain URL; the
        /// IDFA from the IDFA service is sent as the persistent cookie.
        /// </summary>
        public async Task SendEvent(string locationUrl)
        {
            try
            {
                if (!_gdprUserContractService.CxenseApproved)
                {
                    return;
                }

                var encodedUrl = WebUtility.UrlEncode(_appConfig.DomainURL + locationUrl);
                var userIdfa = await _idfaService.RequestIdfa().ConfigureAwait(false);

                // Produces, for example, ver=1&typ=pgv&sid=<site>&loc=<encoded url>&cks=<session
                // guid>&ckp=<idfa>&rnd=<16 chars>&cp_origin=<app type>; the location is
                // URL-encoded because it is itself a full URL.
                var cxenseEventUri = string.Format("/Repo/rep.html?{0}=1&{1}=pgv&{2}={3}&{4}={5}&{6}={7}&{8}={9}&{10}={11}&{12}={13}",
                                                           VersionParameter,
                                                           TypeParameter,
                                                           SiteIdParameter,
                                                           _cxenseConfiguration.SiteId,
                                                           LocationParameter,
                                                           encodedUrl,
                                                           SessionCookieParameter,
                                                           _sessionCookieGuid,
                                                           PersistentCookieParameter,
                                                           userIdfa,
                                                           RandomParameter,
                                                           RandomNumberCxenseString(),
                                                           CustomOriginParameter,
                                                           _appConfig.ApplicationType);

                // Logged-in users also send their account id together with the user type, which
                // ties the page view to the account.
                if (_authenticationService.IsAccountLoggedIn)
                {
                    cxenseEventUri += $"&{UserIdParameter}={_authenticationService.CurrentUser.AccountId}&{UserIdTypeParameter}={ValnerioUserKey}";
                }

                await _restService.Get(_cxenseConfiguration.EventBaseUrl + cxenseEventUri, false).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Logger.Trace(ex, "CxenseErrorSendEvent");
            }
        }

        /// <summary>
        /// Builds a 16-character string in which each character is drawn from the 36 upper-case
        /// letters and digits, giving each event URL a random part.
        /// </summary>
        private string RandomNumberCxenseString()
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, 16)
                  .Select(s => s[_random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// Signs the current UTC time: the ISO 8601 round-trip string is hashed with HMAC-SHA256
        /// keyed by the UTF-8 API key, and the 32-byte result becomes 64 upper-case hex characters.
        /// The header value has the form username=&lt;name&gt; date=&lt;time&gt;
        /// hmac-sha256-hex=&lt;hash&gt; and is built fresh for each request.
        /// </summary>
        private Dictionary<string, string> DefaultCxenseHeader()
        {
            var date = DateTime.UtcNow.ToString("o");
            var cxenseKeyBytes = Encoding.UTF8.GetBytes(_cxenseConfiguration.CxenseApiKey);
            var hmac = new HMACSHA256(cxenseKeyBytes);

            var dateBytes = Encoding.UTF8.GetBytes(date);
            var result = hmac.ComputeHash(dateBytes);

            string hash = result.Aggregate(new StringBuilder(32), (sb, b) => sb.Append(b.ToString("X2"))).ToString();

            return new Dictionary<string, string> { { "X-cXense-Authentication", "username=" + _cxenseConfiguration.CxenseUserName + " date=" + date + " hmac-sha256-hex=" + hash } };
        }

        /// <summary>
        /// Refreshes _segments from the profile service for the logged-in account or, when no one
        /// is logged in, for the IDFA, restricted to the configured site group.
        /// </summary>
        public async Task UpdateUserSegments()
        {
            try
            {
                if (!_gdprUserContractService.CxenseApproved)
                {
                    _segments = null;
                    return;
                }

                var cxenseBaseUrl = _cxenseConfiguration.CxenseBaseUrl;
                var cxenseUrl = "/profile/user/segment";
                var userId = _authenticationService.IsAccountLoggedIn ? _authenticationService.CurrentUser.AccountId : await _idfaService.RequestIdfa().ConfigureAwait(false);

                var userType = _authenticationService.IsAccountLoggedIn ? ValnerioUserKey : CxenseDefaultUserType;

                var cxenseSegmentUser = new CxenseUser()
                {
                    Id = userId,
                    Type = userType,
                    SiteGroupIds = new[] { _cxenseConfiguration.CxenseGroupId },
                };

                // The response is parsed before it is stored, so malformed JSON throws into the
                // catch below and leaves the previously stored response in place.
                var result = await _restService.Post(cxenseBaseUrl + cxenseUrl, cxenseSegmentUser, false, true, DefaultCxenseHeader()).ConfigureAwait(false);
                if (!string.IsNullOrEmpty(result))
                {
                    _segments = JsonConvert.DeserializeObject<CxenseSegments>(result);
                    _settingsStorage.AddOrUpdate(CxenseStorageKey, result);
                }
                else
                {
                    // An empty response clears the in-memory segments but keeps the stored copy
                    // for the fallback in GetSegmentsForUser.
                    _segments = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Trace(ex, "CxenseErrorGetSegments");
                _segments = null;
            }
        }

        /// <summary>
        /// Null segments give Anonymous; otherwise the ids are checked in a fixed order and the
        /// first match wins. A list holding both the Subscriber and the Prospect id therefore gives
        /// Subscriber, and a list matching none gives Anonymous. Each call starts a fresh network
        /// refresh through GetSegmentsForUser.
        /// </summary>
        public async Task<SegmentType> GetSegmentTypeForUser()
        {
            var segments = await GetSegmentsForUser().ConfigureAwait(false);

            if (segments == null)
                return SegmentType.Anonymous;

            if (segments.Contains("8luptyuwyyb5"))
                return SegmentType.Subscriber;

            if (segments.Contains("8nq3f20gd1k8"))
                return SegmentType.SubscriberWithoutDigital;

            if (segments.Contains("8netd66evfzm"))
                return SegmentType.ExSubscriber;

            if (segments.Contains("8oc9m1quc83z"))
                return SegmentType.Prospect;

            return SegmentType.Anonymous;
        }
    }
}
