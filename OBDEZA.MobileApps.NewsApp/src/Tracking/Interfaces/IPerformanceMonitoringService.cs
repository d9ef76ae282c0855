/*
 * Contract for performance tracing: start and stop traces by MHTrace, and separately time and then
 * send a bootstrap trace.
 */
namespace OBDEZA.MobileApps.NewsApp.Tracking.Interfaces
{
    public interface IPerformanceMonitoringService
    {
        void StartTrace(MHTrace value);
        void StopTrace(MHTrace value);
        void StartBootstrapTrace();
        void StopBootstrapTrace();
        void SendBootstrapTrace();
    }
}
