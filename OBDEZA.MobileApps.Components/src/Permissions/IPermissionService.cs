/*
 * Asks asynchronously for tracking permission and returns the resulting authorization status.
 */
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Permissions
{
    public interface IPermissionService
    {
        Task<TrackingAuthorizationStatus> RequestTrackingPermission();
    }
}
