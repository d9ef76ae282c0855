/*
 * Bundles three shared services, reachability, app config and a UI-thread dispatcher, behind one
 * injectable interface.
 */
using OBDEZA.MobileApps.Components.Queueing;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Helpers;

namespace OBDEZA.MobileApps.NewsApp
{
    public interface IContainerAggregateService
    {
        IReachable Reachable { get; }
        IAppConfig Config { get; }
        IDispatchOnUIThread UIDispatcher { get; }
    }
}
