/*
 * Contract for a metering screen that exposes its JavaScript bridges and raises Confirm or Cancel
 * events.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Bridges;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public interface IMeteringProvider
    {
        IEnumerable<IBridge> Bridges { get; }
        event EventHandler Confirm;
        event EventHandler Cancel;
    }
}
