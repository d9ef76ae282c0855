/*
 * Runs an action identified by a key.
 */
using System;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public interface IReachable
    {
        void Run(string key, Action action);
    }
}
