/*
 * Supplies the web-page members of the Triple-A controller. There is no login URL, and one
 * configured subscription page answers every paywall request, whatever the article or modal flag.
 * Cookie updates go to the Triple-A authentication service.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public partial class TripleAAuthenticationController
    {
        /// <summary>
        /// Triple-A signs in in the app itself, so there is no login page.
        /// </summary>
        public Task<string> BuildLoginUrl(string baseUrl = null, NameValueCollection extraParameters = null, string articleId = null)
        {
            return Task.FromResult(string.Empty);
        }

        /// <summary>
        /// The subscription page of the TripleASubscribeURL setting.
        /// </summary>
        public Task<string> BuildSubscriptionUrl(string articleId = "", string articleHash = "", bool modal = false)
        {
            // articleId, articleHash and modal are ignored. An unset setting gives an empty
            // string, the same value BuildLoginUrl returns.
            return Task.FromResult(_settingsService.GetSetting(SettingIdentifier.TripleASubscribeURL, string.Empty));
        }

        public Task<string> GetModalPayWallUrl(string articleId)
        {
            return BuildSubscriptionUrl(articleId, modal: true);
        }

        public Task<string> GetPayWallUrl(string articleId)
        {
            return BuildSubscriptionUrl(articleId);
        }

        public void UpdateCookies(IList<Cookie> cookies)
        {
            _tripleAAuthenticationService.UpdateCookies(cookies);
        }
    }
}
