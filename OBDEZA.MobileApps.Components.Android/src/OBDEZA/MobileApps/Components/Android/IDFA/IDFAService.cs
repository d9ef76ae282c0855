/*
 * Returns the device's advertising ID as a string, but only when the permission service reports
 * Authorized and limit-ad-tracking is off. In every other case it returns the Guid.Empty string,
 * including when the lookup throws (the error is logged first).
 */
using OBDEZA.MobileApps.Components.IDFA;
using OBDEZA.MobileApps.Components.Permissions;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Android.IDFA
{
    public class IDFAService : IIDFAService
    {
        private readonly IPermissionService _permissionService;

        public IDFAService(IPermissionService permissionService)
        {
            _permissionService = permissionService;
        }

        /// <summary>
        /// Fixed at Authorized; the permission service is not consulted here.
        /// </summary>
        public TrackingAuthorizationStatus GetTrackingAuthorizationStatus => TrackingAuthorizationStatus.Authorized;

        public async Task<string> RequestIdfa()
        {
            var emptyId = Guid.Empty.ToString();
            var status = await _permissionService.RequestTrackingPermission().ConfigureAwait(false);
            if (status != TrackingAuthorizationStatus.Authorized)
            {
                return emptyId;
            }

            // GetAdvertisingIdInfo blocks, so it runs on a thread-pool task rather than on the
            // caller's thread.
            return await Task.Run(() =>
            {
                try
                {
                    var adInfo = global::Google.Ads.Identifier.AdvertisingIdClient.GetAdvertisingIdInfo(global::Android.App.Application.Context);
                    // An opted-out user gets the same Guid.Empty string as a denied request.
                    return adInfo.IsLimitAdTrackingEnabled ? emptyId : adInfo.Id;
                }
                catch (Exception e)
                {
                    Logger.Error(e);
                    return emptyId;
                }
            });
        }
    }
}
