/*
 * Contract for a login screen: it exposes its JavaScript bridges, raises events for success,
 * failure, logout, cancel, opening a URL in the in-app browser and closing a dead end, and lets
 * the host trigger the cancel path through OnCancel.
 */
using System;
using System.Collections.Generic;
using OBDEZA.MobileApps.Components.Bridges;

namespace OBDEZA.MobileApps.Components.Authentication
{
    public interface ILoginProvider
    {
        IEnumerable<IBridge> Bridges { get; }
        event EventHandler LoginSuccess;
        event EventHandler LoginFailed;
        event EventHandler Logout;
        event EventHandler Cancel;
        event EventHandler<string> OpenInAppBrowser;
        event EventHandler CloseDeadEnd;

        void OnCancel();
    }
}
