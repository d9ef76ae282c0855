/*
 * Adds the configured application code and a device format as query parameters to URLs aimed at
 * the API base URL, returning every other URL unchanged.
 */
using System;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Network;

namespace OBDEZA.MobileApps.Services.Network
{
    public class RequestUrlBuilder : IRequestUrlBuilder
    {
        private readonly IAppConfig _appConfig;
        private readonly IDeviceInformation _deviceInformation;

        /// <summary>
        /// Any device that is not a phone is reported as "tablet".
        /// </summary>
        public string DeviceFormat => _deviceInformation.IsPhone ? "mobile" : "tablet";

        public RequestUrlBuilder(IAppConfig appConfig, IDeviceInformation deviceInformation)
        {
            _appConfig = appConfig;
            _deviceInformation = deviceInformation;
        }

        public string Enrich(string requestUrl)
        {
            if (!string.IsNullOrEmpty(_appConfig.ApiApplicationCode)
                && !string.IsNullOrEmpty(requestUrl)
                && requestUrl.StartsWith(_appConfig.ApiBaseURL, StringComparison.OrdinalIgnoreCase)
            )
            {
                return new QueryStringBuilder(requestUrl).Append("app", _appConfig.ApiApplicationCode).Append("deviceformat", DeviceFormat).Result;
            }

            return requestUrl;
        }
    }
}
