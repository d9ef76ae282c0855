/*
 * Builds DataLayer objects by combining page-supplied entries with device details and the current
 * account's identity and subscription fields. The account is read from the authentication service
 * once at construction and can be replaced later unless authentication is disabled.
 * CreateDataLayer copies the entries, resolves the app URL from an optional relative path, and
 * passes everything to DataLayer's main constructor.
 */
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Tracking.Data.Content
{
    public class DataLayerFactory : IDataLayerFactory
    {
        public DataLayerFactory(IDeviceInformation deviceInformation, IAuthenticationService authenticationService, IBrandConfig brandconfig, IAuthenticationConfiguration authenticationConfiguration)
        {
            Brandconfig = brandconfig;
            DeviceInformation = deviceInformation;
            // This must be assigned before Account below, because the Account setter reads
            // AuthenticationConfiguration.
            AuthenticationConfiguration = authenticationConfiguration;

            Account = authenticationService.CurrentUser;
        }

        protected IDeviceInformation DeviceInformation { get; private set; }
        protected IBrandConfig Brandconfig { get; private set; }
        protected IAuthenticationConfiguration AuthenticationConfiguration { get; private set; }

        UserAccount _account;
        public UserAccount Account
        {
            get => _account;
            set
            {
                // With authentication disabled, every assignment is ignored, including the
                // constructor's. Account then stays null and no identity or subscription entries
                // are written.
                if (!AuthenticationConfiguration.AuthenticationDisabled)
                {
                    _account = value;
                }
            }
        }
        string BaseUrl => Brandconfig.TrackingURL;
        string IdentityPhoneId => DeviceInformation.UniqueDeviceId;
        string DeviceType => DeviceInformation.IsPhone ? "phone" : "tablet";
        string DevicePlatform => DeviceInformation.DevicePlatform.ToString();

        public virtual IDataLayer CreateDataLayer(IDictionary<string, string> dataLayer)
        {
            // Works on a copy because DataLayer keeps and writes into the dictionary it gets; a
            // null argument makes this copy constructor throw.
            var data = new Dictionary<string, string>(dataLayer);

            //Replace App URL depending on the base url per tenant
            var appUrl = BaseUrl;
            if (data.ContainsKey(DataLayer.AppPathDataLayerKey))
            {
                var newAppUrl = data[DataLayer.AppPathDataLayerKey];
                // With BaseUrl "base/", the path "news/1" becomes "base/news/1", while
                // "BASE/news/1" is kept because the prefix check ignores case. An empty or null
                // path is also kept, which leaves app_url unset.
                appUrl = !string.IsNullOrEmpty(newAppUrl) && !newAppUrl.StartsWith(BaseUrl, StringComparison.OrdinalIgnoreCase) ?
                    BaseUrl + newAppUrl :
                    newAppUrl;

                data.Remove(DataLayer.AppPathDataLayerKey);
            }

            // An app_url already in data still overrides the computed appUrl, because DataLayer
            // uses appUrl only when that key is absent.
            return new DataLayer(Account?.AccountId, IdentityPhoneId, appUrl, DeviceType, DevicePlatform, data, Account?.SubscriptionType, Account?.SubscriptionStatus, Account?.AccountType);
        }
    }
}
