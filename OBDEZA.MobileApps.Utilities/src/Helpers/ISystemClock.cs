/*
 * Abstraction over the current DateTime, exposed as Now.
 */
using System;

namespace OBDEZA.MobileApps.Utilities.Helpers
{
    public interface ISystemClock
    {
        DateTime Now { get; }
    }
}
