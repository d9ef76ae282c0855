/*
 * Contract for running an Action on the UI thread, through BeginInvoke or Invoke.
 */
using System;

namespace OBDEZA.MobileApps.Utilities.Helpers
{
    public interface IDispatchOnUIThread
    {
        void BeginInvoke(Action action);

        void Invoke(Action action);
    }
}
