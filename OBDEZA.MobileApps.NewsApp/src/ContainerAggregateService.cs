/*
 * Bundles three services (network reachability, app configuration and a UI-thread dispatcher) into
 * one object that can be passed as a single dependency. Each is set once in the constructor and
 * exposed read-only.
 */
namespace OBDEZA.MobileApps.NewsApp
{
    using OBDEZA.MobileApps.Components.Queueing;
    using OBDEZA.MobileApps.Utilities.Configuration;
    using OBDEZA.MobileApps.Utilities.Helpers;

    public class ContainerAggregateService : IContainerAggregateService
    {
        public ContainerAggregateService(
            IReachable reachable,
            IAppConfig config,
            IDispatchOnUIThread uiDispatcher)
        {
            this.Reachable = reachable;
            this.Config = config;
            this.UIDispatcher = uiDispatcher;
        }

        public IReachable Reachable { get; }

        public IAppConfig Config { get; }

        public IDispatchOnUIThread UIDispatcher { get; }
    }
}
