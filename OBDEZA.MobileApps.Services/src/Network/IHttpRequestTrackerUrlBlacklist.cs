/*
 * Supplies a read-only collection of URL strings for request tracking.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Services.Network
{
    public interface IHttpRequestTrackerUrlBlacklist
    {
        IReadOnlyCollection<string> Urls { get; }
    }
}
