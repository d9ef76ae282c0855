/*
 * Grants tracking permission without prompting, returning an already-completed Authorized task.
 */
using OBDEZA.MobileApps.Components.Permissions;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Android.Permissions
{
    public class PermissionService : IPermissionService
    {
        public Task<TrackingAuthorizationStatus> RequestTrackingPermission()
        {
            return Task.FromResult(TrackingAuthorizationStatus.Authorized);
        }
    }
}
