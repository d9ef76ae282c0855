using System;
using OBDEZA.MobileApps.Components.Helpers;

namespace OBDEZA.MobileApps.Components.Bridges
{
    /// <summary>
    /// Raises Confirm on the login page reporting a successful login.
    /// </summary>
    public class ConfirmLoginBridge : Bridge
    {
        public ConfirmLoginBridge()
            : base(JavaScriptBridges.PayWall.Confirm)
        {
        }

        public event EventHandler Confirm;

        public override void HandleJavascriptBridgeAction(string body)
        {
            Confirm?.Invoke(this, EventArgs.Empty);
        }
    }
}
