/*
 * Turns an SSO deeplink into a navigation target and, when the link yields cookies, uses them to
 * sign the user in. Handle first runs HandleSsoDeeplink, which parses the query, decodes the
 * link's redirects to collect an SSO cookie and posts the link id to the API's /messagent/sso
 * path. HandleAuthentication then signs in a logged-out user with those cookies, or offers a
 * switch when they belong to another account. The menu is reloaded and the hyperlink type is
 * returned, or null when any step throws.
 */
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Events;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using PubSub;

namespace OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking
{
    public class SsoUniversalLinkHandlerStrategy : IUniversalLinkHandlerStrategy
    {
        private readonly IAuthenticationController _authenticationController;
        private readonly IAuthenticationClient _authenticationClient;
        private readonly IAuthenticationConfiguration _authConfig;
        private readonly ISettingsService _settingsService;
        private readonly IDialogService _dialogService;
        private readonly IAppConfig _appConfig;
        private readonly IRest<SsoResult> _restService;
        private readonly IDeviceInformation _deviceInformation;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        private readonly MessagentUriDecoder _uriDecoder;
        private readonly IEventTracker _eventTracker;
        private readonly ICookieInjector _cookieInjector;
        private readonly MenuContainerController _menuContainerController;
        /// <summary>
        /// When true, the decoded final URI replaces the incoming link, both as TargetUrl sent to
        /// the endpoint and as FullUrl.
        /// </summary>
        private readonly bool _translateDeeplink;
        private const string SSO_APIPATH = "/messagent/sso";

        public SsoUniversalLinkHandlerStrategy(
            IAuthenticationController authenticationController,
            IAuthenticationConfiguration authConfig, 
            ISettingsService settingsService, 
            IDialogService dialogService, 
            IAppConfig appConfig, 
            IBrandConfig brandConfig, 
            IRest<SsoResult> restService, 
            IAuthenticationClient authenticationClient,
            IDeviceInformation deviceInformation, 
            IEventTracker eventTracker, 
            IDispatchOnUIThread dispatcher, 
            ICookieInjector cookieInjector, 
            MenuContainerController menuContainerController, 
            NewsAppEventDataLayerFactory dataLayerFactory, 
            IHttpClientFactory httpClientFactory, 
            MessagentUriDecoder uriDecoder,
            bool translateDeeplink)
        {
            _authenticationController = authenticationController;
            _authConfig = authConfig;
            _settingsService = settingsService;
            _dialogService = dialogService;
            _appConfig = appConfig;
            _restService = restService;
            _authenticationClient = authenticationClient;
            _deviceInformation = deviceInformation;
            _eventTracker = eventTracker;
            _cookieInjector = cookieInjector;
            _menuContainerController = menuContainerController;
            _dataLayerFactory = dataLayerFactory;
            _uriDecoder = uriDecoder;
            _translateDeeplink = translateDeeplink;
        }

        public async Task<HyperlinkTypeInformation> Handle(Uri uri)
        {
            try
            {
                var ssoResult = await HandleSsoDeeplink(uri).ConfigureAwait(false);
                await HandleAuthentication(ssoResult).ConfigureAwait(false);
                // Runs after authentication on every successful path, even when no cookies
                // arrived.
                _menuContainerController.InvalidateCacheAndReload();

                // Throwing routes a missing result into the logging path below, so callers get
                // either a hyperlink type or null.
                if(ssoResult?.HyperlinkTypeInformation == null) {
                    throw new ArgumentNullException("HyperlinkTypeInformation", "Could not determine HyperlinkTypeInformation for incoming sso deeplink : " + uri.ToString());
                }
                return ssoResult.HyperlinkTypeInformation;
            }
            catch(Exception ex) 
            {
                var metaData = new Dictionary<string, string> { { "uri", uri.AbsoluteUri } };
                Logger.Error("Failed to handle an Sso Universal Link.", ex, metaData);
            }
            return null;
        }

        /// <summary>
        /// Returns null when the link has no query. It returns an empty SsoResult when the endpoint
        /// call fails. Otherwise it returns the endpoint's result with campaign id, cookie,
        /// hyperlink type and FullUrl filled in.
        /// </summary>
        private async Task<SsoResult> HandleSsoDeeplink(Uri webPageUrl) {

            var defaultResult = default(SsoResult);
            var ssoEndpointUrl = _appConfig.ApiVersionURL + SSO_APIPATH;

            // Drops the leading '?' and splits pairs: ?ID=7&ca_id=x gives ID=7 and ca_id=x. Values
            // are not URL-decoded, and a repeated name makes ToDictionary throw, which Handle logs
            // before returning null.
            var deeplinkParams = webPageUrl?.Query?.Substring(1).Split('&').Select(item => item.Split('=')).ToDictionary(pair => pair[0], pair => pair[1]);
            if (deeplinkParams == null || !deeplinkParams.Any())
            {
                return defaultResult;
            }

            // Both parameters are optional; a missing one leaves its variable null, and the null
            // is posted as is.
            deeplinkParams.TryGetValue("ID", out string id);
            deeplinkParams.TryGetValue("ca_id", out string campaignID);

            // Decoding runs whether or not translation is on, because its SSO cookie is used
            // either way.
            MessagentUriDecoder.MessagentUriDecoderResult decoderResult = await _uriDecoder.Decode(webPageUrl).ConfigureAwait(false);

            var translatedDeeplink = string.Empty;
            // With translation off, TargetUrl is an empty string and FullUrl keeps the incoming
            // link. With it on, a failed decode makes both null.
            if(_translateDeeplink) {
                webPageUrl = decoderResult?.Uri;
                translatedDeeplink = webPageUrl?.ToString();
            }

            try
            {
                var result = await _restService.Post(ssoEndpointUrl, new { Id = id, TargetUrl = translatedDeeplink }).ConfigureAwait(false);
                result.CampaignId = campaignID;

                // A decoded SSO cookie replaces any cookies the endpoint returned, as a
                // one-element array.
                if(decoderResult?.SsoCookie != null) {
                    result.Cookies = new Cookie[] { decoderResult?.SsoCookie };
                }                                      

                // Ensures HyperlinkTypeInformation exists on this path, falling back to
                // NativeUrlShare. ShowLoginActionSheet relies on it when it attaches its callback.
                result.HyperlinkTypeInformation = result.HyperlinkTypeInformation ?? new HyperlinkTypeInformation { HyperlinkType = HyperlinkTypeEnum.NativeUrlShare };
                result.HyperlinkTypeInformation.FullUrl = webPageUrl;                  
                return result;

            }
            catch(Exception ex) {
                Logger.Warning(ex, "Handling sso deeplink failed", new object[] { webPageUrl?.AbsoluteUri });
            } 
            return new SsoResult();
        }

        /// <summary>
        /// Does nothing unless the result carries cookies. An already signed-in user is only
        /// compared when CheckForDifferentUserOriginatingFromDeeplink is on; otherwise the cookies
        /// are ignored for them.
        /// </summary>
        private async Task HandleAuthentication(SsoResult ssoResult) {
            if(ssoResult.Cookies == null) {
                return;
            }
            var incomingCookies = ssoResult.Cookies;

            var alreadyLoggedInUser = await _authenticationController.GetUserAccount().ConfigureAwait(false);

            if (alreadyLoggedInUser == null)
            {
                await _authenticationController.AuthenticateWithCookies(new AuthenticationInformation { Cookies = incomingCookies }).ConfigureAwait(false);
                TrackEvent(ssoResult.CampaignId, _dataLayerFactory.CreateSsoDeeplinkNewUserEventDataLayer());

                foreach (var cookie in incomingCookies)
                {
                    // Each incoming cookie is also injected under the configured cookie domain
                    // with a leading dot, the cookie-domain form that also covers subdomains.
                    _cookieInjector.InjectCookie($".{_authConfig.CookieDomain}", cookie.Name, cookie.Value);
                }
            }
            else if (_settingsService.GetFeature(FeatureIdentifier.CheckForDifferentUserOriginatingFromDeeplink))
            {
                // The auth client is asked which account the incoming cookies belong to, passing
                // this device's unique id.
                var result = await _authenticationClient.AuthenticateWithCookies(incomingCookies.ToList(), _deviceInformation.UniqueDeviceId, string.Empty).ConfigureAwait(false);

                // A null result, missing account id or reported error ends the check with a
                // warning, keeping the current user.
                if(result == null || result.UserAccount?.AccountId == null || result.HasErrors) {
                    Logger.Warning("Sso Universal Link: failed to get UserAccount for incoming cookies.", result?.Error);
                    return;
                }

                if(result.UserAccount.AccountId != alreadyLoggedInUser.AccountId) {
                    ShowLoginActionSheet(result.UserAccount, alreadyLoggedInUser, ssoResult);
                }
            }
        }

        /// <summary>
        /// Builds a two-button sheet without showing it; the dialog service shows it through
        /// OnViewAppearedAfterNavigating on the hyperlink information returned by Handle.
        /// </summary>
        private void ShowLoginActionSheet(UserAccount incomingUser, UserAccount alreadyLoggedInUser, SsoResult ssoResult) {
            var actionSheetConfig = new MhActionSheetConfig();
            actionSheetConfig.SetTitle(_settingsService.GetWord(WordIdentifier.SsoDeepLinkContinueAs));
            // This button has no action, so choosing it keeps the current session as it is.
            actionSheetConfig.AddButton(string.Format(_settingsService.GetWord(WordIdentifier.SsoDeepLinkContinueAsCurrent), alreadyLoggedInUser.Email));
            actionSheetConfig.AddButton(string.Format(_settingsService.GetWord(WordIdentifier.SsoDeepLinkContinueAsOther), incomingUser.Email), async () =>
            {
                // Logs out, then signs in with the incoming user's cookies resolved against the
                // app domain. It tracks the switch and publishes RefreshViewEventArgs so
                // subscribers refresh.
                _authenticationController.Logout();
                await _authenticationController.AuthenticateWithCookies(new AuthenticationInformation { Cookies = incomingUser.Cookies.ToArray(_appConfig.DomainURL), AccountGuid = incomingUser.AccountId }).ConfigureAwait(false);
                TrackEvent(ssoResult.CampaignId, _dataLayerFactory.CreateSsoDeeplinkExistingUserEventDataLayer());
                this.Publish<RefreshViewEventArgs>();
            });

            ssoResult.HyperlinkTypeInformation.OnViewAppearedAfterNavigating = () =>
            {
                _dialogService.ShowActionSheet(actionSheetConfig);
            };
        }

        /// <summary>
        /// Builds one dictionary for the tracker from an optional campaign_id entry followed by the
        /// event data layer; a null or empty campaign id is left out.
        /// </summary>
        private void TrackEvent(string campaignId, Dictionary<string, string> eventDataLayer)
        {
            var dict  = new Dictionary<string, string>();
            
            if (!string.IsNullOrEmpty(campaignId))
            {
                dict.Add("campaign_id", campaignId);
            }
            // When a campaign id is set, the data layer must not also contain campaign_id, because
            // ToDictionary throws on a repeated key.
            dict = dict.Concat(eventDataLayer).ToDictionary(kv => kv.Key, kv => kv.Value);
            _eventTracker.Track(dict);
        }
    }
}
