/*
 * Contract exposing the current tracking authorization status and an asynchronous request that
 * yields the identifier string.
 */
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Permissions;

namespace OBDEZA.MobileApps.Components.IDFA
{
    public interface IIDFAService
    {
        TrackingAuthorizationStatus GetTrackingAuthorizationStatus { get; }
        Task<string> RequestIdfa();
    }    
}
